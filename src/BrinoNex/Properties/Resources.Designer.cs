namespace BrinoNex.Properties
{
    /// <summary>
    /// Obrazy programu z Resources.resx (w tej wersji puste wypełniacze).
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
                    resourceMan = new global::System.Resources.ResourceManager("BrinoNex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap int_ors
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("int_ors"); }
        }

        internal static global::System.Drawing.Bitmap logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo"); }
        }

        internal static global::System.Drawing.Bitmap lupa
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("lupa"); }
        }
    }
}
