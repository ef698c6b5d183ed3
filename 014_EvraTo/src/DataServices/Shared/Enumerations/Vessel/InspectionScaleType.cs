/*
 * Two scale types, Grading (0) and NotApplicable (1), each tagged with a display name and key
 * through EnumValueData.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InspectionScaleType : int
    {
        [EnumValueData(Name = "Grading", KeyValue = "GLAS00000029")]
        Grading,

        [EnumValueData(Name = "Not Applicable", KeyValue = "GLAS00000030")]
        NotApplicable
    }
}
