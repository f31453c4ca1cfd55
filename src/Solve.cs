using System;
using System.Collections.Generic;

namespace AnyPictureScramble
{
    /// <summary>
    /// Searches for a move sequence from the initial board to the goal, always expanding the state
    /// with the lowest TotalCost first.
    /// </summary>
    class Solve
    {
        private State initial;
        private State goal;
        private int m, n;

        public Solve(Board initBoard, Board goalBoard, int m, int n)
        {
            this.m = m;
            this.n = n;
            this.initial = new State(m, n);
            this.initial.SetBoardCopy(initBoard);
            this.goal = new State(m, n);
            this.goal.SetBoardCopy(goalBoard);
            // The goal's cost to itself, normally zero.
            this.goal.SetCostToGoal(goal);

            this.initial.SetCostToGoal(goal);
        }

        private void Try(BoardAction action,
            StatePriorityQueue queue,
            StateQueue closed,
            State current)
        {
            try
            {
                //try to move the board according to the given action
                Board b = current.GetBoardCopy();
                // Throws ExIllegalMove when the move is not possible here; the catch below skips
                // that direction.
                b.Move(action);

                State s = new State(m, n);
                s.SetBoardCopy(b);
                s.SetCostToGoal(goal);
                s.Actions.AddRange(current.Actions); //add previous actions
                s.Actions.Add(action);  //add this action

                //if not visited yet (not in either closed or queue)
                if (closed.Contains(s) == false &&
                    queue.Contains(s) == false)
                {
                    queue.Add(s);
                }
            }
            catch (ExIllegalMove)
            {
                //not doing it since would move outside the frame
                return;
            }
        }

        /// <summary>
        /// Loops until a state with zero cost to the goal is taken from the queue; if the queue
        /// empties first, Remove decides what happens.
        /// </summary>
        public Solution DoWork()
        {
            StatePriorityQueue queue = new StatePriorityQueue();
            StateQueue closed = new StateQueue();

            queue.Add(initial);
            State s = queue.Remove();
            closed.Add(s);

            // A start that already matches the goal returns an empty solution.
            while (s.CostToGoal > 0)
            {
                //try all
                Try(BoardAction.Up, queue, closed, s);
                Try(BoardAction.Down, queue, closed, s);
                Try(BoardAction.Left, queue, closed, s);
                Try(BoardAction.Right, queue, closed, s);

                //remove from queue and add to closed
                s = queue.Remove();
                closed.Add(s);
            }

            return new Solution(s.Actions);
        }
    }
}
