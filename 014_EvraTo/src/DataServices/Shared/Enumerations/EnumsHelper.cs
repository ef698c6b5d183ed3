using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations.Exceptions;

namespace EvraTo.DataServices.Shared.Enumerations
{
    /// <summary>
    /// Reads the EnumValueData of enum members: Name is the label shown, KeyValue the stored code.
    /// A key is looked up among the members of the enum; a key no member has gives null (or, for
    /// GetEnumById, an ArgumentException).
    /// </summary>
    public static class EnumsHelper
    {
        /// <summary>
        /// Module names used as security module keys.
        /// </summary>
        public enum Module
        {
            VoyageReporting
        }

        /// <summary>
        /// The stored code of a member, or null when the member has no EnumValueData.
        /// </summary>
        public static string GetKeyValue<T>(this T value)
        {
            return GetEnumValueData(value)?.KeyValue;
        }

        /// <summary>
        /// The label of a member: its EnumValueData Name, else its member name.
        /// </summary>
        public static string GetDescription<T>(this T value)
        {
            EnumValueDataAttribute data = GetEnumValueData(value);
            return data != null && data.Name != null ? data.Name : value.ToString();
        }

        /// <summary>
        /// The label of the member of T whose stored code is keyValue; null when none has it.
        /// </summary>
        public static string GetDescription<T>(string keyValue) where T : struct
        {
            return GetValues<T>().Where(x => GetKeyValue(x) == keyValue).Select(x => GetDescription(x)).FirstOrDefault();
        }

        /// <summary>
        /// The stored code of the member of T whose stored code is keyValue; null when none has it.
        /// </summary>
        public static string GetKeyValue<T>(string keyValue) where T : struct
        {
            return GetValues<T>().Where(x => GetKeyValue(x) == keyValue).Select(x => GetKeyValue(x)).FirstOrDefault();
        }

        /// <summary>
        /// The stored code of a member, for callers that import this class with <c>using static</c>
        /// (which brings in no extension methods): <c>GetKeyValue(member)</c>.
        /// </summary>
        public static string GetKeyValue(Enum value)
        {
            return GetEnumValueData(value)?.KeyValue;
        }

        /// <summary>
        /// The stored code of a member, for <c>using static</c> callers that name the type:
        /// <c>GetKeyValue&lt;T&gt;(member)</c>; null for no member.
        /// </summary>
        public static string GetKeyValue<T>(T? value) where T : struct
        {
            return value.HasValue ? GetEnumValueData(value.Value)?.KeyValue : null;
        }

        /// <summary>
        /// The labels of all members in declaration order.
        /// </summary>
        public static IEnumerable<string> GetDescriptions<T>() where T : struct
        {
            return GetValues<T>().Select(x => GetDescription(x));
        }

        public static IEnumerable<T> GetValues<T>() where T : struct
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }

        /// <summary>
        /// Every member paired with its label.
        /// </summary>
        public static IEnumerable<KeyValuePair<T, string>> GetEnumDataSource<T>() where T : struct
        {
            return GetValues<T>().Select(x => new KeyValuePair<T, string>(x, GetDescription(x))).ToList();
        }

        /// <summary>
        /// The first attribute of the given type on the member, or null when it has none.
        /// </summary>
        public static TAttribute GetEnumMetadata<TEnum, TAttribute>(this TEnum value) where TAttribute : Attribute
        {
            FieldInfo field = GetField(value);
            return field?.GetCustomAttributes(typeof(TAttribute), false).Cast<TAttribute>().FirstOrDefault();
        }

        /// <summary>
        /// The member whose KeyValue is the given id; an id no member has throws ArgumentException.
        /// </summary>
        public static T GetEnumById<T>(this string id) where T : struct
        {
            T? value = TryGetEnumById<T>(id);
            if (!value.HasValue)
            {
                throw new ArgumentException(string.Format("No {0} member has the key value '{1}'.", typeof(T).Name, id), nameof(id));
            }

            return value.Value;
        }

        /// <summary>
        /// The member whose KeyValue is the given id, or null when no member has it.
        /// </summary>
        public static T? TryGetEnumById<T>(this string id) where T : struct
        {
            foreach (T value in GetValues<T>())
            {
                if (GetKeyValue(value) == id && id != null)
                {
                    return value;
                }
            }

            return null;
        }

        public static bool HasValidEnumById<T>(this string id) where T : struct
        {
            return TryGetEnumById<T>(id).HasValue;
        }

        /// <summary>
        /// The member name (for Enum.Parse) of the member whose KeyValue is the given key, or null.
        /// </summary>
        public static string GetEnumItemFromKeyValue(Type enumType, string keyValue)
        {
            return FindMemberName(enumType, x => keyValue != null && x.KeyValue == keyValue);
        }

        /// <summary>
        /// The member name of the member whose KeyValue is the given key, or null.
        /// </summary>
        public static string GetEnumNameFromKeyValue(Type enumType, string keyValue)
        {
            return GetEnumItemFromKeyValue(enumType, keyValue);
        }

        /// <summary>
        /// The member name (for Enum.Parse) of the member whose label is the given description, or
        /// null.
        /// </summary>
        public static string GetEnumItemFromDescription(Type enumType, string description)
        {
            return FindMemberName(enumType, x => description != null && x.Name == description);
        }

        /// <summary>
        /// The error code of an exception category (its KeyValue).
        /// </summary>
        public static string GetErrorCodeValue(ExceptionCategory category)
        {
            return GetKeyValue(category);
        }

        /// <summary>
        /// The message of a business exception detail (its Name).
        /// </summary>
        public static string GetErrorMessageFromValue(BusinessExceptionDetail detail)
        {
            return GetEnumValueData(detail)?.Name;
        }

        private static string FindMemberName(Type enumType, Func<EnumValueDataAttribute, bool> match)
        {
            foreach (FieldInfo field in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                EnumValueDataAttribute data = field.GetCustomAttributes(typeof(EnumValueDataAttribute), false).Cast<EnumValueDataAttribute>().FirstOrDefault();
                if (data != null && match(data))
                {
                    return field.Name;
                }
            }

            return null;
        }

        private static EnumValueDataAttribute GetEnumValueData(object value)
        {
            FieldInfo field = GetField(value);
            return field?.GetCustomAttributes(typeof(EnumValueDataAttribute), false).Cast<EnumValueDataAttribute>().FirstOrDefault();
        }

        /// <summary>
        /// The field of a single named member; null for a value that names no member.
        /// </summary>
        private static FieldInfo GetField(object value)
        {
            if (value == null)
            {
                return null;
            }

            return value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
        }
    }
}
