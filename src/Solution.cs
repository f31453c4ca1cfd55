using System.Collections.Generic;

namespace AnyPictureScramble
{
    /// <summary>
    /// Read-only sequence of moves that leads from the starting board to the goal.
    /// </summary>
    class Solution
    {
        //actions in order from init to the goal
        //element is of type BoardAction
        private List<BoardAction> list;
        /// <summary>
        /// Copies the given steps, so later changes to that list do not affect this solution.
        /// </summary>
        public Solution(List<BoardAction> steps)
        {
            list = new List<BoardAction>();
            list.AddRange(steps);
        }
        public int Count
        {
            get { return list.Count; }
        }
        public BoardAction this[int index]
        {
            get { return list[index]; }
        }
    }
}
