/*
 * Keeps states ordered by ascending TotalCost, so Remove returns the cheapest state first for
 * Solve's search.
 */
using System;

namespace AnyPictureScramble
{
    class StatePriorityQueue : StateQueue
    {
        public override void Add(State s)
        {
            int k = 0;
            while (k < list.Count)
            {
                State t = list[k];

                //see inside, if lower total cost
                //then break
                if (s.TotalCost > t.TotalCost)
                    k++;
                else
                    break;
            }
            this.Insert(k, s);
        }
    }
}
