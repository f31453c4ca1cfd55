/*
 * Exposes a fixed set of embedded pictures with captions through static members that forward each
 * call to one shared ResourceImageManager, which the static constructor fills before any member
 * runs.
 */
using System;
using System.Drawing;

namespace AnyPictureScramble
{
    static class PictureManager
    {
        private static ResourceImageManager manager;

        static PictureManager()
        {
            manager = new ResourceImageManager();
            // Only one image is added here, so it takes index 0.
            manager.AddImage(Properties.Resources.JPG_NEUSCHWANSTEIN, "Neuschwanstein");
        }

        public static int Count
        {
            get { return manager.Count; }
        }

        public static Image GetPicture(int index)
        {
            return manager.GetImage(index);
        }
        public static string GetCaption(int index)
        {
            return manager.GetCaption(index);
        }

        public static int IndexOf(Image aPicture)
        {
            return manager.IndexOf(aPicture);
        }
    }
}
