using System;

namespace AnyPictureScramble {
    /// <summary>
    /// Exception for illegal board action
    /// </summary>
    class ExIllegalMove: Exception {
        /// <summary>
        /// Thrown for any move that would push the gap off the board; Scramble catches it and
        /// retries.
        /// </summary>
        public ExIllegalMove() : base("Illegal move") { }
    }
}
