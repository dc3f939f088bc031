namespace GoogleMobileAds.Api {
    /// <summary>
    /// Native Ad types a publisher may select to load
    /// </summary>
    public enum NativeAdType {
        /// <summary>
        /// Sole member; its explicit zero also makes it the default value.
        /// </summary>
        CustomTemplate = 0
    }
}
