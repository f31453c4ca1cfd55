/*
 * Holds the backgrounds offered by the program in a ResourceImageManager filled once by the static
 * constructor with a single resource image, and forwards count, image, caption and lookup calls to
 * it.
 */
using System;
using System.Drawing;

namespace AnyPictureScramble
{
    static class BackgroundManager
    {
        private static ResourceImageManager manager;

        static BackgroundManager()
        {
            manager = new ResourceImageManager();

            manager.AddImage(Properties.Resources.BMP_BG_PINK_DOTS, "Pink dots");
        }

        public static int Count
        {
            get { return manager.Count; }
        }

        public static Image GetBackground(int index)
        {
            return manager.GetImage(index);
        }

        public static string GetCaption(int index)
        {
            return manager.GetCaption(index);
        }

        /// <summary>
        /// Matching is by reference, so only the exact Image returned by GetBackground is found;
        /// any other Image gives -1.
        /// </summary>
        public static int IndexOf(Image aBackground)
        {
            return manager.IndexOf(aBackground);
        }
    }
}
