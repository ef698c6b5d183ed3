/*
 * Declares two history kinds, each with an EnumValueData Name and KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselHistoryType
    {
        /// <summary>
        /// Value 0, the type's default; the key keeps the identifier's spelling.
        /// </summary>
        [EnumValueData(Name = "Expierience Master", KeyValue = "ExpierienceMaster")]
        ExpierienceMaster,

        [EnumValueData(Name = "Operational History Entry", KeyValue = "OperationalHistoryEntry")]
        OperationalHistoryEntry
    }
}
