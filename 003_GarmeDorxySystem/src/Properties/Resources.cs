/*
 * Serves the program's bitmaps by name from one lazily created resource manager.
 */
namespace GarmeDor.xySystem.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's images, read from Properties/Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Created on first use of any image and kept for every later one.
                if (resourceManager == null)
                {
                    resourceManager = new ResourceManager("GarmeDor.xySystem.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static Bitmap ResizeGripPic
        {
            // GetObject returns null for a missing name, and the cast passes that null on.
            get { return (Bitmap)ResourceManager.GetObject("ResizeGripPic"); }
        }

        internal static Bitmap formatting1
        {
            get { return (Bitmap)ResourceManager.GetObject("formatting1"); }
        }

        internal static Bitmap formatting2
        {
            get { return (Bitmap)ResourceManager.GetObject("formatting2"); }
        }
    }
}
