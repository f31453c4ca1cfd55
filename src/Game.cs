/*
 * Cuts a loaded picture into an m-by-n grid of tile bitmaps held in the solved board, then builds
 * a scrambled copy for play. Callers must go LoadImage, Split, then Scramble; after that Move,
 * MoveTileAtPixel and PuzzleDone work on the puzzle. Scramble makes up to ten candidates and runs
 * Solve on each, keeping the one whose solution length is nearest the level's target. A new image
 * or a new split drops the puzzle, so Scramble must run again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace AnyPictureScramble
{
    public enum GameLevel
    {
        Easy,
        Medium,
        Hard
    }

    class ExIllegalSplit : Exception
    {
        public ExIllegalSplit() : base("Illegal split") { }
    }

    class ExNotSplit : Exception
    {
        public ExNotSplit() : base("Picure must be split") { }
    }

    class ExNotScrambled : Exception
    {
        public ExNotScrambled() : base("Picure must be scrambled") { }
    }

    class ExNotDefinedGameLevel : Exception
    {
        public ExNotDefinedGameLevel() : base("Game level not defined") { }
    }

    class Game
    {
        //image splitted into pieces, solved
        private Board original;

        //image splitted into pieces, scrambled
        private Board puzzle;

        //image loaded from file
        private Bitmap source;

        /// <summary>
        /// Column and row counts from the last successful Split.
        /// </summary>
        private int m;
        private int n;
        /// <summary>
        /// Tile size in pixels, e.g. a 300x200 source split 3x2 gives w=100, h=100; integer
        /// division leaves any remainder pixels out of every tile.
        /// </summary>
        private int w;
        private int h;

        private const int DEVIATION = 3;

        public Board OriginalBoard
        {
            get
            {
                if (original == null)
                    throw new ExNotSplit();

                return original;
            }
        }

        public Board PuzzleBoard
        {
            get
            {
                if (puzzle == null)
                    throw new ExNotScrambled();

                return puzzle;
            }
        }

        public Game()
        {
        }

        public void LoadImage(Image image)
        {
            // The cast throws InvalidCastException if the image is not a Bitmap; both boards are
            // cleared so the next Split cuts the new picture.
            this.source = (Bitmap)image;
            this.original = null;
            this.puzzle = null;
        }

        private void Whiten(Bitmap bmp, int x, int y)
        {
            bmp.SetPixel(x, y, Color.White);
        }

        //split into mxn
        public void Split(int m, int n)
        {
            // A repeat split with the same grid keeps the existing tiles and any puzzle already
            // built.
            if (this.original != null)
            {
                if (this.m == m && this.n == n)
                    return;
            }

            // Checked before any field changes, so a rejected split leaves the previous state
            // intact.
            if (m < 2 || n < 2)
                throw new ExIllegalSplit();

            this.m = m;
            this.n = n;

            this.original = new Board(m, n);
            w = source.Width / m;
            h = source.Height / n;

            for (int i = 0; i < m; i++)
            {
                for (int j = 0; j < n; j++)
                {
                    this.original.Set(i, j, new Bitmap(w, h));
                    Graphics g = Graphics.FromImage(this.original.Get(i, j));
                    // Copies source cell (i, j) at column i*w, row j*h into the tile's own 0,0 to
                    // w,h area.
                    g.DrawImage(source,
                        Rectangle.FromLTRB(0, 0, w, h),
                        Rectangle.FromLTRB(i * w, j * h, (i + 1) * w, (j + 1) * h),
                        GraphicsUnit.Pixel);
                    g.Dispose();

                    //draw white on boundaries
                    for (int x = 0; x < w; x++)
                    {
                        this.Whiten(original.Get(i, j), x, 0);
                        this.Whiten(original.Get(i, j), x, h - 1);
                    }
                    // Starts at 1 and stops before h-1 because the corner pixels were already
                    // whitened by the row loop.
                    for (int y = 1; y < h - 1; y++)
                    {
                        this.Whiten(original.Get(i, j), 0, y);
                        this.Whiten(original.Get(i, j), w - 1, y);
                    }
                }
            }

            // Tiles were rebuilt, so any earlier puzzle no longer matches them.
            this.puzzle = null;
        }

        /// <summary>
        /// Target solution lengths per level, used both as the scramble depth and as the number
        /// that candidate solutions are measured against.
        /// </summary>
        private int GameLevelToActualLevel(GameLevel level)
        {
            switch (level)
            {
                case GameLevel.Easy: return 7;
                case GameLevel.Medium: return 14;
                case GameLevel.Hard: return 21;
                default:
                    throw new ExNotDefinedGameLevel();
            }
        }

        public void Scramble(GameLevel level)
        {
            if (original == null)
                throw new ExNotSplit();

            //generate up to ten candidate scramble boards
            Board[] list = new Board[10];
            // k stays -1 until a candidate is scored; 9999 is a start value that any real
            // difference beats.
            int k = -1;
            int lowestDifference = 9999;

            // i only advances when the candidate differs from the solved board, so a scramble that
            // lands back on the goal is redone in the same slot.
            for (int i = 0; ; )
            {
                list[i] = new Board(m, n);
                list[i].CopyMapFrom(original);
                list[i].Scramble(GameLevelToActualLevel(level), DEVIATION);

                if (!list[i].MatchesGoal(original))
                {
                    int difference;
                    // Solve is run to measure how many moves this candidate really needs.
                    Solve s = new Solve(list[i], original, m, n);
                    Solution t = s.DoWork();
                    difference = Math.Abs(t.Count - GameLevelToActualLevel(level));

                    if (difference < lowestDifference)
                    {
                        lowestDifference = difference;
                        k = i;
                    }

                    i++;
                    // Stops early on a close enough candidate, e.g. Medium targets 14, so a
                    // 12-step solution gives difference 2 and ends the search; otherwise all ten
                    // are tried.
                    if (i >= 10 || difference <= 3)
                        break;
                }
            }

            // The closest candidate wins; on equal differences the earlier one is kept because the
            // test is strictly less.
            puzzle = list[k];
        }

        public void Move(BoardAction action)
        {
            if (puzzle == null)
                throw new ExNotScrambled();

            puzzle.Move(action);
        }

        public bool PuzzleDone()
        {
            if (puzzle == null)
                throw new ExNotScrambled();

            return puzzle.MatchesGoal(original);
        }

        public void ConcludePuzzle()
        {
            puzzle = null;
        }

        public Bitmap ToOriginalImage()
        {
            return this.original.ToImage(this.w, this.h);
        }

        public Bitmap ToPuzzleImage()
        {
            return this.puzzle.ToImage(this.w, this.h);
        }

        public void MoveTileAtPixel(int x, int y)
        {
            // Pixel to grid cell, e.g. w=100 and x=250 gives column 2.
            this.puzzle.MoveTileAt(x / w, y / h);
        }
    }
}
