/*
 * Returns the element of a sequence whose selected key is the largest.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace FensaRa.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {        
        public static T GetMax<T, TCompare>(this IEnumerable<T> sequence, Func<T, TCompare> keySelector) where TCompare : IComparable<TCompare>
        {
            return sequence.Aggregate((i1, i2) =>
            {
                // Ties keep the earlier element because of ">= 0"; Aggregate without a seed throws
                // on an empty sequence.
                return keySelector(i1).CompareTo(keySelector(i2)) >= 0 ? i1 : i2;
            });
        }
    }
}
