/*
 * The four moves accepted by Board.Move and recorded as Solution steps.
 */
namespace AnyPictureScramble
{
    enum BoardAction
    {
        Up,
        Down,
        Right,
        Left
    }
}
