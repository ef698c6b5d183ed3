using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    /// <summary>
    /// Keys here are separate from MarineVesselMapping and must not be reused there.
    /// </summary>
    [EnumValueDataAttribute()]
    public enum MarineVesselMappingCategory
    {
        /// <summary>
        /// For office, vessel mapping
        /// </summary>
        [EnumValueDataAttribute(Name = "Office", KeyValue = "GLAS00000290")]
        Office,

        /// <summary>
        /// All office for mapping
        /// </summary>
        [EnumValueDataAttribute(Name = "All Office", KeyValue = "GLAS00000313")]
        AllOffice,

        /// <summary>
        /// All vessels for mapping
        /// </summary>
        [EnumValueDataAttribute(Name = "All Vessels", KeyValue = "AllVessels")]
        AllVessels,

        /// <summary>
        /// For checklist mapping
        /// </summary>
        [EnumValueDataAttribute(Name = "Checklist Mapping", KeyValue = "ChecklistMapping")]
        ChecklistMapping
    }
}
