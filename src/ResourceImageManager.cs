/*
 * Stores images and their captions in two parallel lists that AddImage grows together, so one
 * index addresses both.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AnyPictureScramble
{
    class ResourceImageManager
    {
        private List<Image> image;      //list of image objects
        private List<string> caption;   //for caption of each image in image object

        public ResourceImageManager()
        {
            image = new List<Image>();
            caption = new List<string>();
        }

        public int Count
        {
            get { return image.Count; }
        }

        public Image GetImage(int index)
        {
            // Indexes past Count throw ArgumentOutOfRangeException from the list.
            return image[index];
        }

        public string GetCaption(int index)
        {
            return caption[index];
        }

        public void AddImage(Image aImage, string aCaption)
        {
            image.Add(aImage);
            caption.Add(aCaption);
        }

        /// <summary>
        /// Compares references, not pixels, so an equal-looking copy of a stored image is not found
        /// and -1 is returned.
        /// </summary>
        public int IndexOf(Image aImage)
        {
            for (int i = 0; i < this.Count; i++)
            {
                if (object.ReferenceEquals(aImage, this.image[i]))
                    return i;
            }
            return -1;
        }
    }
}
