using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace AnyPictureScramble
{
    /// <summary>
    /// Search node: a board, the moves that reached it, and its estimated cost to the goal.
    /// </summary>
    class State
    {
        private int m;
        private int n;

        //board of what is on each tile
        //also zero of tile
        private Board board;

        private int costToGoal;

        //a list of actions from the initial
        //state to this state
        //each element is of type BoardAction
        private List<BoardAction> actions;

        /// <summary>
        /// Returns a separate copy, so moving it leaves this state's board unchanged.
        /// </summary>
        public Board GetBoardCopy()
        {
            Board b = new Board(m, n);
            b.CopyMapFrom(this.board);
            return b;
        }

        public void SetBoardCopy(Board value)
        {
            this.board.CopyMapFrom(value);
        }

        public int CostToGoal
        {
            get { return costToGoal; }
        }

        /// <summary>
        /// Moves taken so far plus the estimate still to go; the queue orders states by this value.
        /// </summary>
        public int TotalCost
        {
            get { return actions.Count + costToGoal; }
        }

        public List<BoardAction> Actions
        {
            get { return actions; }
            set { actions = value; }
        }

        /// <summary>
        /// Must be called again whenever the board changes, because the cost is stored rather than
        /// computed on each read.
        /// </summary>
        public void SetCostToGoal(State goal)
        {
            costToGoal = board.ComputeCostTo(goal.board);
        }

        //construct init or goal state on mxn
        public State(int m, int n)
        {
            this.m = m;
            this.n = n;
            this.board = new Board(m, n);
            actions = new List<BoardAction>();
        }

        /// <summary>
        /// Compares boards only; two states reached by different move lists count as the same.
        /// </summary>
        public bool IsSameAs(State s)
        {
            return this.board.IsSameAs(s.board);
        }
    }
}
