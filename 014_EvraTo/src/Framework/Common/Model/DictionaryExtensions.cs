using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Dictionary helpers the dialog manager and the module navigations use.
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// The value under key, or null when the dictionary holds no such key.
        /// </summary>
        public static TValue GetValueOrNull<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key) where TValue : class
        {
            return dictionary.TryGetValue(key, out TValue value) ? value : null;
        }

        /// <summary>
        /// The value held under key, or the default (null for a reference) when the key is missing.
        /// </summary>
        public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key)
        {
            TValue value;
            return dictionary != null && key != null && dictionary.TryGetValue(key, out value) ? value : default(TValue);
        }

        /// <summary>
        /// Copies every entry of items into the dictionary; an existing key takes the new value.
        /// </summary>
        public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, IDictionary<TKey, TValue> items)
        {
            foreach (var item in items)
            {
                dictionary[item.Key] = item.Value;
            }
        }
    }
}
