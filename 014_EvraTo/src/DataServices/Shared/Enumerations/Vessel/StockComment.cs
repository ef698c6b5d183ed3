/*
 * Declares a single member carrying a Name and a KeyValue through EnumValueData.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Stock Comment.
    /// </summary>
    public enum StockComment
    {
        /// <summary>
        /// Value 0 and the type's default.
        /// </summary>
        [EnumValueData(Name = "Not Specified", KeyValue = "NotSpecified")]
        NotSpecified
    }
}
