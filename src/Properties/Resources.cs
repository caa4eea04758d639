namespace TextEditor.Properties
{
    /// <summary>
    ///   The control's images, embedded as PNG files beside this one.
    /// </summary>
    internal static class Resources
    {
        internal static System.Drawing.Bitmap butCloseLeave
        {
            get
            {
                return new System.Drawing.Bitmap(typeof(Resources), "butCloseLeave.png");
            }
        }

        internal static System.Drawing.Bitmap butCloseOnClick
        {
            get
            {
                return new System.Drawing.Bitmap(typeof(Resources), "butCloseOnClick.png");
            }
        }
    }
}
