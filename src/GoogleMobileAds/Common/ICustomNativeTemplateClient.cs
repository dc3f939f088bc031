using System.Collections.Generic;

namespace GoogleMobileAds.Common {

    /// <summary>
    /// Access to a custom native template ad by asset key. Image keys are read through
    /// GetImageByteArray, text keys through GetText, and GetAvailableAssetNames lists the keys
    /// present.
    /// </summary>
    public interface ICustomNativeTemplateClient {
        /// <summary>
        /// Returns the TemplateId for the CustomNativeTemplateAd.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Returns the image assets as byte array for the CustomNativeTemplateAd
        /// </summary>
        /// <param name="key">Key of the returned image.</param>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Returns a list of assets available in custom template ad.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Returns the string value for the non-image assets for the specified key.
        /// </summary>
        /// <param name="key">Key of the returned string.</param>
        string GetText(string key);

        /// <summary>
        /// Performs the click event inside the CustomNativeTemplateAd.
        /// </summary>
        /// <param name="assetName">Name of the asset within the ad that was clicked.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// Records an impression on the CustomNativeTemplateAd.
        /// </summary>
        void RecordImpression();
    }
}
