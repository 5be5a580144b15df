using System.Collections.Generic;
using System.Windows;

namespace FensaRa.Revit.Extentions.ExplodeWall
{
    public class CombinationGenerator<T>
    {
        /// <summary>
        /// Stores a itself, not a copy; pos is the last index searched and must be below a.Length.
        /// </summary>
        public static void Generate(List<T[]> combinations, T[] a, int pos)
        {
            //add current permutation
            combinations.Add(a);

            int p = -1;
            for (int i = 0; i <= pos; i++)
            {
                // For a value type T this is always true, so p equals pos and only a is added.
                if (a[i] != null)
                    p = i;
            }

            //check if there are any free slots 
            if (p == pos || p == -1) return;

            for (int i = p + 1; i <= pos; i++)
            {
                //clone the current permutation
                T[] b = Duplicate(a);

                //swap the last filled slot with slot i
                T t = b[p];
                // Slot i is empty because p is the last filled slot, so this moves the item right.
                b[p] = b[i];
                b[i] = t;

                //generate all permutations
                //for the cloned permutation
                if (p > 0) Generate(combinations, b, i - 1);
                else
                {
                    // With p at 0 no earlier item can move, so b is complete.
                    combinations.Add(b);
                }
            }
        }

        public static T[] Duplicate(T[] a)
        {
            //clone array
            T[] b = new T[a.Length];
            for (int i = 0; i < a.Length; i++)
            {
                b[i] = a[i];
            }
            return b;
        }
    }
}
