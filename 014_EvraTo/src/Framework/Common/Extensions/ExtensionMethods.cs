/*
 * General static helpers that keep no state and work only on their arguments. They copy or map
 * objects by a JSON round trip through Newtonsoft.Json, parse strings into nullable numbers and
 * dates, look up dictionary values, and truncate strings. Others test the runtime numeric kind of
 * a boxed value, append encoded query parameters to a URL, and detach delegate subscribers. The
 * To* parsers treat blank text as null but throw on malformed text, while ToIntSafe never throws.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Extensions
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Deep copy by serializing to JSON and reading it back, so only members the serializer
        /// writes survive; anything it skips comes back at its default.
        /// </summary>
        public static T GetClone<T>(this T obj) where T : class
        {
            var jsonString = JsonConvert.SerializeObject(obj);
            return JsonConvert.DeserializeObject<T>(jsonString);
        }

        /// <summary>
        /// Maps across types by JSON member name: matching members are copied and unmatched ones
        /// dropped. Null source values are skipped, and TOutput members absent from the JSON are
        /// set to their default value.
        /// </summary>
        public static TOutput GetMappedEntity<TInput, TOutput>(this TInput obj) where TOutput : class
        {
            var jsonString = JsonConvert.SerializeObject(obj);
            return JsonConvert.DeserializeObject<TOutput>(jsonString, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, DefaultValueHandling = DefaultValueHandling.Populate });
        }

        public static Nullable<DateTime> ToDateTime(this string value)
        {
            // Blank text gives null; other text that Convert cannot parse throws FormatException
            // instead of returning null, and parsing follows the current culture.
            return string.IsNullOrWhiteSpace(value) ? (DateTime?)null : Convert.ToDateTime(value);
        }

        public static Nullable<int> ToInt(this string value)
        {
            // Same pattern as ToDateTime; text beyond the int range, such as "3000000000", throws
            // OverflowException.
            return string.IsNullOrWhiteSpace(value) ? (int?)null : Convert.ToInt32(value);
        }

        public static Nullable<int> ToIntSafe(this string value)
        {
            // TryParse turns null, blank, non-numeric and out-of-range text into null; " 42 "
            // still gives 42 because surrounding whitespace is accepted.
            return int.TryParse(value, out int result) ? result : (int?)null;
        }

        public static Nullable<long> ToLong(this string value)
        {
            return string.IsNullOrWhiteSpace(value) ? (long?)null : Convert.ToInt64(value);
        }

        public static Nullable<decimal> ToDecimal(this string value)
        {
            return string.IsNullOrWhiteSpace(value) ? (decimal?)null : Convert.ToDecimal(value);
        }

        public static string TryGetValueCustom(this Dictionary<string, string> data, string key)
        {
            string value = null;

            // A null dictionary and a missing key both give null, the same result as a key stored
            // with a null value.
            if (data != null && data.ContainsKey(key))
            {
                value = data[key];
            }
            return value;
        }

        /// <summary>
        /// The first maxLength characters of value; a null or shorter value is returned as it is.
        /// </summary>
        public static string Truncate(this string value, int maxLength)
        {
            // A negative maxLength with a non-null value reaches Substring, which throws
            // ArgumentOutOfRangeException.
            return value == null || value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        public static bool IsNumericType(this object obj)
        {
            // The runtime type of the boxed value is tested. Type.GetTypeCode reports an enum by
            // its underlying type, so enum values count as numeric, while Char and Boolean do not;
            // a null obj throws at GetType.
            switch (Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsDecimalNumericType(this object obj)
        {
            // The type is tested, not the value, so a double holding 2.0 still returns true.
            switch (Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return true;
                default:
                    return false;
            }
        }

        public static bool IsIntegerNumericType(this object obj)
        {
            // Signed and unsigned integers from 8 to 64 bits; with IsDecimalNumericType this
            // covers exactly the codes IsNumericType accepts.
            switch (Type.GetTypeCode(obj.GetType()))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.UInt16:
                case TypeCode.UInt32:
                case TypeCode.UInt64:
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    return true;
                default:
                    return false;
            }
        }

        public static string AppendQueryParameters(this string baseUrl, IReadOnlyDictionary<string, object> queryParameters)
        {
            if (string.IsNullOrWhiteSpace(baseUrl) || queryParameters == null || queryParameters.Count == 0)
                return baseUrl;

            // Joins with & when the URL already has a query string, otherwise starts one with ?.
            var separator = baseUrl.IndexOf("?", StringComparison.Ordinal) >= 0 ? "&" : "?";
            // Null-valued pairs are dropped, values go through ToString, and keys and values are
            // percent-encoded. For example, "api/x?a=1" with {b: "c d", e: null} gives
            // "api/x?a=1&b=c%20d".
            var query = string.Join("&",
                queryParameters
                .Where(kvp => kvp.Value != null)
                .Select(kvp => Uri.EscapeDataString(kvp.Key) + "=" + Uri.EscapeDataString(kvp.Value.ToString())));

            // If every value was null the query is empty, and baseUrl returns without a dangling
            // separator.
            return string.IsNullOrEmpty(query) ? baseUrl : baseUrl + separator + query;
        }


        #region Cleanup

        /// <summary>
        /// Detaches every subscriber from both selection callbacks, then sets each to null; a null
        /// collection is ignored.
        /// </summary>
        public static void CleanupActions<T>(this SpecialisedObservableCollection<T> collection)
        {
            if (collection == null) return;

            if (collection.OnSelectedItemChanged != null)
            {
                // GetInvocationList returns a new array, so removing handlers inside the loop does
                // not disturb the iteration.
                foreach (var handler in collection.OnSelectedItemChanged.GetInvocationList())
                {
                    collection.OnSelectedItemChanged -= (Action<T>)handler;
                }
                collection.OnSelectedItemChanged = null;
            }

            if (collection.OnSelectedItemsChanged != null)
            {
                foreach (var handler in collection.OnSelectedItemsChanged.GetInvocationList())
                {
                    collection.OnSelectedItemsChanged -= (Action)handler;
                }
                collection.OnSelectedItemsChanged = null;
            }
        }

        public static void CleanupFunc<T1, T2>(this Func<T1, T2> func)
        {
            // A null delegate returns at once.
            if (func == null) return;

            foreach (var handler in func.GetInvocationList())
            {
                func -= (Func<T1, T2>)handler;
            }
        }

        public static void CleanupFunc<T>(this Func<T> func)
        {
            if (func == null) return;

            foreach (var handler in func.GetInvocationList())
            {
                func -= (Func<T>)handler;
            }
        }

        public static void CleanupAction(this Action func)
        {
            if (func == null) return;

            foreach (var handler in func.GetInvocationList())
            {
                func -= (Action)handler;
            }
        }

        #endregion
    }
}
