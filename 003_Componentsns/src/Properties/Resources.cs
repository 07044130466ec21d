/*
 * Exposes four LED bitmaps as static properties, each looked up by name through one
 * ResourceManager created on first use.
 */
using System.Drawing;
using System.Resources;

namespace PoEManagerEnhancedMode_ns.Properties
{
    /// <summary>
    /// The program's LED images, from Resources.resx (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // Built once and reused; the base name must match the embedded resources' root
                // name for any lookup to succeed.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("PoEManagerEnhancedMode_ns.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap led_on
        {
            // GetObject yields null for a missing name, so each getter then returns null instead
            // of throwing.
            get { return (Bitmap)ResourceManager.GetObject("led_on"); }
        }

        internal static Bitmap led_off
        {
            get { return (Bitmap)ResourceManager.GetObject("led_off"); }
        }

        internal static Bitmap led_yellow
        {
            get { return (Bitmap)ResourceManager.GetObject("led_yellow"); }
        }

        internal static Bitmap led_red
        {
            get { return (Bitmap)ResourceManager.GetObject("led_red"); }
        }
    }
}
