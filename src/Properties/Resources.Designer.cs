namespace brirarex.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images in Resources.resx, read through one ResourceManager.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("brirarex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap ralvirexlogo_org_02 => (Bitmap)ResourceManager.GetObject("ralvirexlogo_org_02");

        internal static Bitmap teacher__1_ => (Bitmap)ResourceManager.GetObject("teacher__1_");

        internal static Bitmap online_course => (Bitmap)ResourceManager.GetObject("online_course");

        internal static Bitmap reading_book__1_ => (Bitmap)ResourceManager.GetObject("reading_book__1_");
    }
}
