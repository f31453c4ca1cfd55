using System;

namespace AnyPictureScramble {
    /// <summary>
    /// Exception for bad picture file as input
    /// </summary>
    class ExPictureTooSmall: Exception {
        /// <summary> Min picture width  is 100px </summary>
        public const int MIN_WIDTH = 100;
        /// <summary> Min picture height is 100px </summary>
        public const int MIN_HEIGHT = 100;
        /// <summary>
        /// Thrown by LoadPicture when either side is under 100 pixels, before any resizing is done.
        /// </summary>
        public ExPictureTooSmall() : base("Picture too small") { }
    }
}
