using System;
using System.Collections.Concurrent;
using System.Globalization;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache
{
    /// <summary>
    /// The stored code (KeyValue) and label (Name) of enum members, read from their EnumValueData
    /// once per member and kept, since the crew screens read them for every row they show.
    /// </summary>
    public static class EnumMetadataExtensions
    {
        private static readonly ConcurrentDictionary<Tuple<Type, string>, EnumValueDataAttribute> Cache =
            new ConcurrentDictionary<Tuple<Type, string>, EnumValueDataAttribute>();

        private static readonly EnumValueDataAttribute None = new EnumValueDataAttribute();

        private static EnumValueDataAttribute GetMetadata<T>(T value)
        {
            if (value == null)
            {
                return None;
            }

            var key = Tuple.Create(value.GetType(), value.ToString());
            return Cache.GetOrAdd(key, x => value.GetEnumMetadata<T, EnumValueDataAttribute>() ?? None);
        }

        /// <summary>
        /// The member's stored code, or null when it has none.
        /// </summary>
        public static string GetCachedKey<T>(this T value)
        {
            return GetMetadata(value).KeyValue;
        }

        /// <summary>
        /// The member's label: its EnumValueData Name, else its member name.
        /// </summary>
        public static string GetCachedDescription<T>(this T value)
        {
            var name = GetMetadata(value).Name;
            return name ?? (value != null ? value.ToString() : null);
        }

        /// <summary>
        /// The member's stored code as a number; a member without a numeric code gives its own
        /// value.
        /// </summary>
        public static int GetCachedKeyInt<T>(this T value)
        {
            int key;
            if (int.TryParse(GetCachedKey(value), NumberStyles.Integer, CultureInfo.InvariantCulture, out key))
            {
                return key;
            }

            return value is Enum ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : 0;
        }
    }
}
