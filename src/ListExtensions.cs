using System;
using System.Collections.Generic;

namespace CustomMethodExtensions
{
    public static class ListExtensions
    {
        // Shuffles the list in place (Fisher-Yates).
        public static void Shuffle<T>(this IList<T> list)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = UnityEngine.Random.Range(0, i + 1);
                (list[i], list[j]) = (list[j], list[i]);
            }
        }

        // The entry that matches, made and kept in the list on first use.
        public static T GetOrAdd<T>(this List<T> list, Predicate<T> match, Func<T> make)
        {
            T found = list.Find(match);
            if (found == null)
            {
                found = make();
                list.Add(found);
            }
            return found;
        }
    }
}
