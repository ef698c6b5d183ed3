/*
 * Converts string key values to enum members by asking EnumsHelper for the matching member name
 * and parsing that name with Enum.Parse.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public static class CustomEnumsHelper
    {
        public static T GetEnum<T>(string id) where T : struct, IConvertible
        {
            // If EnumsHelper returns null because no member matches the key, Enum.Parse throws.
            return (T)Enum.Parse(typeof(T), EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id));
        }

        public static bool HasEnumContainsKeyValue<T>(string id) where T : struct, IConvertible
        {
            return !string.IsNullOrWhiteSpace(id) && EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id) != null;
        }

        /// <summary>
        /// Returns null for a blank id or an unknown key; otherwise the key is looked up a second
        /// time and parsed.
        /// </summary>
        public static T? GetEnumNullable<T>(string id) where T : struct, IConvertible
        {
            if (HasEnumContainsKeyValue<T>(id))
            {
                return (T)Enum.Parse(typeof(T), EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id));
            }

            return null;
        }
    }
}
