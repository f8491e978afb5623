/*
 * Extension methods for dictionaries: one builds a copy that leaves out given keys, and one
 * compares two dictionaries entry by entry. The single-key Without wraps its key in an array and
 * defers to the multi-key version.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RenlaLio.Core.Managed.Collections
{
    public static class DictionaryExtensions
    {
        public static IDictionary<TKey, TValue> Without<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IEnumerable<TKey> keys)
        {
            if (dictionary == null)
            {
                throw new ArgumentNullException(nameof(dictionary));
            }

            // A null or empty key list returns the same dictionary instance, not a copy, so later
            // changes to the result also change the input.
            if (keys == null || !keys.Any())
            {
                return dictionary;
            }

            var output = new Dictionary<TKey, TValue>();

            // Except uses the default equality comparer, and keys absent from the dictionary are
            // ignored: {a:1, b:2, c:3} without [b, x] gives {a:1, c:3}.
            foreach (var key in dictionary.Keys.Except(keys))
            {
                output.Add(key, dictionary[key]);
            }

            return output;
        }

        public static IDictionary<TKey, TValue> Without<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
            TKey key)
        {
            return dictionary.Without(new[] {key});
        }

        public static bool IsEqualTo<TKey, TValue>(this IDictionary<TKey, TValue> first, IDictionary<TKey, TValue> second, IComparer<TValue> comparer = null)
        {
            if (first == null)
            {
                return second == null;
            }

            if (second == null)
            {
                // Reached only when first is non-null, so this yields false.
                return first == null;
            }

            // Equal counts plus every key of first being found in second means both hold the same
            // key set.
            if (first.Count != second.Count)
            {
                return false;
            }

            var comparerToUse = comparer ?? Comparer<TValue>.Default;

            foreach (var kvp in first)
            {
                if (!second.ContainsKey(kvp.Key))
                {
                    return false;
                }

                if (comparerToUse.Compare(first[kvp.Key], second[kvp.Key]) != 0)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
