/*
 * Declares two statuses, each carrying a display Name and a KeyValue through EnumValueData.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Spare Serial No Status.
    /// </summary>
    public enum SpareSerialNoStatus
    {
        /// <summary>
        /// Implicit value 0, so default(SpareSerialNoStatus) reads as this member.
        /// </summary>
        [EnumValueData(Name = "In Stock Un Used", KeyValue = "InStockUnUsed")]
        InStockUnUsed,

        [EnumValueData(Name = "Finish", KeyValue = "Finish")]
        Finish
    }
}
