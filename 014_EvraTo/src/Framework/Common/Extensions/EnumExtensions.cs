/*
 * Reads enum metadata by reflection: the Description text of a single value, and the list of every
 * declared value of an enum type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace EvraTo.Framework.Common.Extensions
{
    public static class EnumExtensions
    {
        public static string GetEnumDescription<TEnum>(this TEnum value)
        {
            FieldInfo fieldInfo = value.GetType().GetField(value.ToString());

            DescriptionAttribute[] attribArray = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // value.ToString() supplied the member name for the field lookup; an empty string
            // comes back when that member has no DescriptionAttribute, otherwise the first one's
            // text.
            return attribArray.Length > 0 ? attribArray[0].Description : "";
        }
        public static List<TEnum> GetEnumTypes<TEnum>()
        {
            return Enum.GetValues(typeof(TEnum)).Cast<TEnum>().ToList();
        }
    }
}
