using System.Collections.Generic;

namespace AnyPictureScramble
{
    /// <summary>
    /// States in the order they were added; Remove takes the first. Solve keeps its closed list in
    /// one, and StatePriorityQueue orders its list by cost.
    /// </summary>
    class StateQueue
    {
        protected List<State> list = new List<State>();

        public virtual void Add(State s)
        {
            list.Add(s);
        }

        public void Insert(int index, State s)
        {
            list.Insert(index, s);
        }

        public State Remove()
        {
            State s = list[0];
            list.RemoveAt(0);
            return s;
        }

        /// <summary>
        /// Compares boards, not objects, so a state reached again by other moves is found.
        /// </summary>
        public bool Contains(State s)
        {
            foreach (State t in list)
            {
                if (t.IsSameAs(s))
                    return true;
            }
            return false;
        }
    }
}
