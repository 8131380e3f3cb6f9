/*
 * Exposes embedded PNG images as bitmaps, each property reading the resource named after it.
 */
using System.Drawing;

namespace WinClient.Properties
{
    /// <summary>
    /// The application's images, embedded beside this file (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Load(string name)
        {
            // For "add" this reads WinClient.Properties.add.png, and every call builds a new
            // Bitmap.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("WinClient.Properties." + name + ".png"));
        }

        internal static Bitmap add
        {
            get { return Load("add"); }
        }

        internal static Bitmap Backgroundnet2023
        {
            get { return Load("Backgroundnet2023"); }
        }
    }
}
