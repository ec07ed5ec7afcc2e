namespace SPL_Build.Properties
{
    /// <summary>
    /// A strongly-typed resource class for the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("SPL_Build.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Expand_large => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Expand_large");

        internal static global::System.Drawing.Bitmap minus_blue => (global::System.Drawing.Bitmap)ResourceManager.GetObject("minus_blue");

        internal static global::System.Drawing.Bitmap plus_blue => (global::System.Drawing.Bitmap)ResourceManager.GetObject("plus_blue");

        internal static global::System.Drawing.Bitmap Windows_7__164_ => (global::System.Drawing.Bitmap)ResourceManager.GetObject("Windows_7__164_");
    }
}
