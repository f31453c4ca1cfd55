using System;

using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace AnyPictureScramble {
    /// <summary>
    /// Board of the puzzle
    /// </summary>
    class Board {
        private Bitmap[,] map;  // Little picture pieces
        private int m;          // width   of 'map'
        private int n;          // height  of 'map'
        private int emptyX;     // x coord of empty tile in 'map'
        private int emptyY;     // y coord of empty tile in 'map'
        private Random rand;    // random number generator

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="m">width of board</param>
        /// <param name="n">height of board</param>
        public Board(int m, int n) {
            this.m = m;
            this.n = n;
            this.map = new Bitmap[m, n];
            this.rand = new Random();
        }

        /// <summary>
        /// Check if 'a', 'b' are opposite action
        /// e.g. (Up, Down)     is True
        /// e.g. (Left, Left)   is False
        /// e.g. (Right, Right) is False
        /// e.g. (Down, Left)   is False
        /// It is an aux function to randomize() board
        /// </summary>
        /// <returns>bool</returns>
        private static bool IsOpposite(BoardAction a, BoardAction b)
        {
            return ((a == BoardAction.Up    && b == BoardAction.Down) ||
                    (a == BoardAction.Down  && b == BoardAction.Up) ||
                    (a == BoardAction.Left  && b == BoardAction.Right) ||
                    (a == BoardAction.Right && b == BoardAction.Left));
        }

        /// <summary>
        /// scramble the tiles
        /// </summary>
        public void Scramble(int moves, int deviation)
        {
            // The gap is placed at random and that cell's picture is dropped, so the solved image
            // is missing one tile.
            emptyX = rand.Next() % m;
            emptyY = rand.Next() % n;
            map[emptyX, emptyY] = null;

            // The move count is moves plus or minus up to deviation. For example, moves 50 and
            // deviation 10 give 40 to 60. A negative result skips the loop.
            int times = moves;
            if (rand.Next() % 2 == 0) {
                times -= rand.Next() % (deviation+1);
            } else {
                times += rand.Next() % (deviation+1);
            }

            int i = 0;
            BoardAction lastAction = BoardAction.Up;
            while (i < times) {
                try {
                    BoardAction newAction;
                    // A move that would undo the previous one is redrawn, so the shuffle never
                    // wastes a step going straight back. The first move (i == 0) has nothing to
                    // undo.
                    do { newAction = (BoardAction)(rand.Next() % 4); }
                    while (i > 0 && IsOpposite(lastAction, newAction));
                    Move(newAction);
                    lastAction = newAction;
                    // The counter only advances on a legal move. An illegal pick is thrown before
                    // i++, so times counts only real moves.
                    i++;
                } catch (ExIllegalMove) {
                    // do nothing.
                }
            }
        }

        /// <summary>
        /// Swap the tile at (srcX, srcY) with the empty one at (emptyX, emptyY)
        /// </summary>
        private void Swap(int srcX, int srcY)
        {
            // Order matters: the tile is copied into the gap before its old cell is cleared, then
            // the gap coordinates follow it.
            map[emptyX, emptyY] = map[srcX, srcY];
            map[srcX, srcY] = null;
            emptyX = srcX;
            emptyY = srcY;
        }

        /// <summary>
        /// Move the picture on board
        /// 
        /// Normal move will not throw exceptions
        /// </summary>
        /// <param name="action">action</param>
        public void Move(BoardAction action)
        {

            // Actions name the direction the tile moves, so Up pulls the tile below the gap
            // upward. The gap on the bottom row (emptyY == n-1) leaves nothing to pull.
            if (action == BoardAction.Up) {
                if (emptyY == n-1) {
                    throw new ExIllegalMove();
                }
                Swap(emptyX, emptyY+1);
            } else if (action == BoardAction.Down) {
                if (emptyY == 0) {
                    throw new ExIllegalMove();
                }
                Swap(emptyX, emptyY-1);
            } else if (action == BoardAction.Left) {
                if (emptyX == m-1) {
                    throw new ExIllegalMove();
                }
                Swap(emptyX+1, emptyY);
            } else if (action == BoardAction.Right) {
                if (emptyX == 0) {
                    throw new ExIllegalMove();
                }
                Swap(emptyX-1, emptyY);
            }
        }

        /// <summary>
        /// Move the tile at (i, j) if a legal move, else throw an exception.
        /// </summary>
        public void MoveTileAt(int i, int j)
        {
            // Tile (i, j) is right of the gap when i-1 == emptyX, and left of it when i+1 ==
            // emptyX. The action is the direction the tile slides. Any tile not next to the gap
            // throws.
            if (i+1==emptyX && j==emptyY) {
                Move(BoardAction.Right);
                return;
            }

            if (i-1==emptyX && j==emptyY) {
                Move(BoardAction.Left);
                return;
            }

            if (i==emptyX && j+1==emptyY) {
                Move(BoardAction.Down);
                return;
            }

            if (i==emptyX && j-1==emptyY) {
                Move(BoardAction.Up);
                return;
            }

            throw new ExIllegalMove();
        }

        /// <summary>
        /// Check if this board is same as 'board'
        /// </summary>
        /// <returns>is same as 'board'</returns>
        public bool IsSameAs(Board board)
        {
            for (int i=0; i<m; i++) {
                for (int j=0; j<n; j++) {
                    // Reference comparison: tiles match only if they are the same Bitmap object,
                    // not equal pixels.
                    if (map[i,j] != board.map[i,j]) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Check if this board matches goal board
        /// </summary>
        public bool MatchesGoal(Board goal)
        {
            for (int i=0; i<m; i++) {
                for (int j=0; j<n; j++) {
                    // The gap cell is skipped, so a board counts as solved even though the goal's
                    // tile at that spot is absent.
                    if (map[i,j] != null && map[i,j] != goal.map[i,j]) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Compute moves cost from this board to goal board
        /// </summary>
        /// <returns>Moves left</returns>
        public int ComputeCostTo(Board goal)
        {
            // Sum of Manhattan distances from each tile to its goal cell. For example, a tile at
            // (0,0) whose goal is (2,1) adds 3. Tiles with no match in goal add nothing.
            int cost = 0;

            for (int i=0; i<m; i++) {
                for (int j=0; j<n; j++) {
                    if (map[i,j] != null) {

                        // search for match
                        bool match = false;
                        for (int b=0; b<m; b++) {
                            for (int c=0; c<n; c++) {
                                if (map[i,j] == goal.map[b,c]) {
                                    cost += Math.Abs(i-b) + Math.Abs(j-c);
                                    match = true;
                                    // This break leaves only the inner loop; the match flag then
                                    // stops the outer one.
                                    break;
                                }
                            }
                            if (match) { break; }
                        }
                    }
                }
            }

            return cost;
        }

        /// <summary>
        /// Set the picture at (i, j)
        /// </summary>
        public void Set(int i, int j, Bitmap bmp)
        {
            map[i,j] = bmp;
        }

        /// <summary>
        /// Get the picture at (i, j)
        /// </summary>
        public Bitmap Get(int i, int j)
        {
            return map[i,j];
        }

        /// <summary>
        /// Copy map from 'board'
        /// </summary>
        public void CopyMapFrom(Board board)
        {
            // Size and gap are taken from the source, so boards of different sizes can be copied.
            // The Bitmap references are shared, not duplicated.
            m = board.m;
            n = board.n;
            map = new Bitmap[m,n];
            emptyX = board.emptyX;
            emptyY = board.emptyY;
            for (int i=0; i<m; i++) {
                for (int j=0; j<n; j++) {
                    map[i,j] = board.map[i,j];
                }
            }
        }

        /// <summary>
        /// Copy map to 'board'
        /// </summary>
        public void CopyMapTo(Board board)
        {
            board.CopyMapFrom(this);
        }

        /// <summary>
        /// Stitch the pictures together to make an image.
        /// </summary>
        public Bitmap ToImage(int w, int h)
        {
            // w and h are the per-tile size. The output is m*w by n*h, and the hatch fill shows
            // through where the gap is.
            Bitmap bm = new Bitmap(w*m, h*n);

            Graphics g = Graphics.FromImage(bm);
            HatchBrush brush = new HatchBrush(HatchStyle.BackwardDiagonal,
                        Color.Gray, Color.White);
            g.FillRectangle(brush, 0, 0, w*m, h*n);
            brush.Dispose();
            
            for (int i=0; i<m; i++) {
                for (int j=0; j<n; j++) {
                    if (map[i,j] != null) {
                        g.DrawImage(map[i,j], new Point(i*w, j*h));
                    }
                }
            }
            g.Dispose();

            return bm;
        }
    }
}
