namespace GlobalTriggers
{
    /// <summary>
    /// Define the 4 screen corners
    /// </summary>
    public enum ScreenCorner
    {
        /// <summary>
        /// Declaration order fixes the underlying values, so do not reorder these members.
        /// </summary>
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
