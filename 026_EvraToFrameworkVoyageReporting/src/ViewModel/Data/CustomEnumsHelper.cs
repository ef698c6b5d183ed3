using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public static class CustomEnumsHelper
    {
        /// <summary>
        /// Gets the enum.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public static T GetEnum<T>(string id) where T : struct, System.IConvertible
        {
            // Maps a stored key value to the enum member name and parses it. An id with no
            // matching member causes a failure in the helper or in Enum.Parse.
            return (T)System.Enum.Parse(typeof(T), EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id));
        }

        /// <summary>
        /// Gets the dictionary by enum.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static Dictionary<string, string> GetDictionaryByEnum<T>() where T : struct, System.IConvertible
        {
            // Keys are each member's key value and values are its description. Two members sharing
            // a key value make ToDictionary throw.
            return System.Enum.GetValues(typeof(T)).OfType<T>().ToDictionary(obj => EnumsHelper.GetKeyValue(obj), obj => EnumsHelper.GetDescription(obj));
        }

        /// <summary>
        /// Determines whether [has valid enum by identifier] [the specified identifier].
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="id">The identifier.</param>
        /// <returns>
        ///   <c>true</c> if [has valid enum by identifier] [the specified identifier]; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasValidEnumById<T>(string id) where T : struct, System.IConvertible
        {
            // A null, empty or whitespace id is rejected before the lookup, so it returns false
            // instead of throwing.
            return !string.IsNullOrWhiteSpace(id) && EnumsHelper.GetEnumItemFromKeyValue(typeof(T), id) != null;
        }
    }
}
