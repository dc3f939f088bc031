namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Gravity in two dimensions.
    /// </summary>
    public enum Gravity
    {
        /// <summary>
        /// Values equal Android's android.view.Gravity constants; keep them numerically identical.
        /// </summary>
        TOP = 48,
        BOTTOM = 80,
        LEFT = 3,
        RIGHT = 5,
        CENTER_HORIZONTAL = 1,
    }
}
