/*
 * One overview filter, InspectionManagerDueInDays with value 0, tagged with a display name and key
 * through EnumValueData.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InspectionManagerOverviewFilter
    {
        [EnumValueData(Name = "Inspection Manager Due In Days Filter", KeyValue = "GLAS00000140")]
        InspectionManagerDueInDays
    }
}
