/*
 * Tests the rules under the game jobs directly, without the form: single moves on a Board, the
 * Game's required order of Split before Scramble and Scramble before moves, the Solve search, and
 * picture loading. Goal builds a solved board and GapAtOrigin empties its top-left cell, and both
 * feed the board and solver tests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace AnyPictureScramble.Tests
{
    /// <summary>
    /// The rules under the jobs: board moves, the game's order of steps, the solver and picture
    /// loading.
    /// </summary>
    public class RuleTests : ProgramTest
    {
        /// <summary>
        /// Each cell gets its own 1 x 1 bitmap, so Assert.Same can tell which tile sits where.
        /// </summary>
        private static Board Goal(int m, int n)
        {
            Board board = new Board(m, n);
            for (int i = 0; i < m; i++)
                for (int j = 0; j < n; j++)
                    board.Set(i, j, new Bitmap(1, 1));
            return board;
        }

        /// <summary>
        /// The goal with the gap at (0, 0), as Board.Scramble leaves it before its moves.
        /// </summary>
        private static Board GapAtOrigin(Board goal)
        {
            Board board = new Board(3, 3);
            board.CopyMapFrom(goal);
            // A null cell is the gap.
            board.Set(0, 0, null);
            return board;
        }

        [Fact]
        public void Board_MovesTheTileBesideTheGapAndRefusesTheEdge()
        {
            Board goal = Goal(3, 3);
            Board board = GapAtOrigin(goal);
            // With the gap at (0, 0), no tile lies above it or left of it, so Down and Right
            // throw, and (1, 1) is diagonal to the gap, not beside it.
            Assert.Throws<ExIllegalMove>(() => board.Move(BoardAction.Down));
            Assert.Throws<ExIllegalMove>(() => board.Move(BoardAction.Right));
            Assert.Throws<ExIllegalMove>(() => board.MoveTileAt(1, 1));

            // Up pulls the tile below the gap up into it.
            board.Move(BoardAction.Up);
            Assert.Same(goal.Get(0, 1), board.Get(0, 0));
            Assert.Null(board.Get(0, 1));
            Assert.False(board.MatchesGoal(goal));
            // One move away from the goal gives a cost of 1.
            Assert.Equal(1, board.ComputeCostTo(goal));

            // A click on the tile above the gap slides it back down.
            board.MoveTileAt(0, 0);
            Assert.True(board.MatchesGoal(goal));
        }

        [Fact]
        public void Game_NeedsASplitOfTwoOrMoreBeforeScrambleAndAScrambleBeforeMoves()
        {
            Game game = new Game();
            game.LoadImage(new Bitmap(300, 200));
            Assert.Throws<ExNotSplit>(() => game.Scramble(GameLevel.Easy));
            // A split needs two or more cells each way, so 1 column throws.
            Assert.Throws<ExIllegalSplit>(() => game.Split(1, 3));
            game.Split(3, 2);
            Assert.Throws<ExNotScrambled>(() => game.Move(BoardAction.Up));
            Assert.Throws<ExNotScrambled>(() => game.PuzzleDone());
        }

        [Fact]
        public void Solve_FindsTheShortestWayBack()
        {
            Board goal = Goal(3, 3);
            Board board = GapAtOrigin(goal);
            Assert.Equal(0, new Solve(board, goal, 3, 3).DoWork().Count);

            // Three moves away gives a solution of exactly three steps, the shortest, and playing
            // it restores the goal.
            board.Move(BoardAction.Up);
            board.Move(BoardAction.Left);
            board.Move(BoardAction.Down);
            Solution solution = new Solve(board, goal, 3, 3).DoWork();
            Assert.Equal(3, solution.Count);
            for (int i = 0; i < solution.Count; i++)
                board.Move(solution[i]);
            Assert.True(board.MatchesGoal(goal));
        }

        [Fact]
        public void LoadPicture_ScalesALargePictureDownToTheScreenKeepingItsShape()
        {
            Rectangle screen = SystemInformation.VirtualScreen;
            // A picture four screen widths wide and two tall keeps its 2:1 shape when fitted to
            // the screen; for a 1920-wide screen it becomes 1920 x 960, and the 2% band allows for
            // rounding.
            Image picture = AppUtils.LoadPicture(PictureFile(screen.Width * 4, screen.Width * 2));
            Assert.True(picture.Width <= screen.Width && picture.Height <= screen.Height);
            Assert.True(picture.Width == screen.Width || picture.Height == screen.Height);
            Assert.InRange(2.0 * picture.Height / picture.Width, 0.98, 1.02);
        }
    }
}
