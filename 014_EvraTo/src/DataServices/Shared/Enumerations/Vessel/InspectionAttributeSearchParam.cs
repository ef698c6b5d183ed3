/*
 * Two inspection attribute search parameters, numbered 0 and 1.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InspectionAttributeSearchParam
    {
        /// <summary>
        /// Each KeyValue is the Name wrapped in commas, so the two strings differ.
        /// </summary>
        [EnumValueData(Name = "SectionAttribute", KeyValue = ",SectionAttribute,")]
        SectionAttribute,
        [EnumValueData(Name = "SubSectionAttribute", KeyValue = ",SubSectionAttribute,")]
        SubSectionAttribute,
    }
}
