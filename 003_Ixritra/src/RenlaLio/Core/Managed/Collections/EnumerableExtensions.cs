/*
 * Extension helpers for sequences: one projects an untyped sequence into a list, and one runs an
 * action on each item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RenlaLio.Core.Managed.Collections
{
    public static class EnumerableExtensions
    {
        public static IList ToList<TOut>(this IEnumerable collection, Func<object,TOut> func)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }

            if (func == null)
            {
                throw new ArgumentNullException(nameof(func));
            }

            // The result is typed as a non-generic IList but is backed by List<TOut>, so a later
            // Add of a value that is not a TOut throws.
            IList list = new List<TOut>();
            foreach (var val in collection)
            {
                list.Add(func(val));
            }
            return list;
        }
        
        public static void ForEach<T>(this IEnumerable<T> collection, Action<T> action)
        {
            if (collection == null)
            {
                throw new ArgumentNullException(nameof(collection));
            }
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }
            // Runs eagerly, in enumeration order; an exception from the action stops the loop and
            // propagates.
            foreach (var item in collection)
            {
                action(item);
            }
        }
    }
}
