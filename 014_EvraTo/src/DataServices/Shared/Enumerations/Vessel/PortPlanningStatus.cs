/*
 * Lists port planning statuses with display names and coded keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PortPlanningStatus
    {
        [EnumValueData(Name = "Planned", KeyValue = "GLAS00000102")]
        Planned,

        [EnumValueData(Name = "Completed", KeyValue = "GLAS00000103")]
        Completed,

        [EnumValueData(Name = "Cancelled", KeyValue = "GLAS00000104")]
        Cancelled,

        /// <summary>
        /// InProgress and Recommended come last, with values 3 and 4, so sorting by integer puts
        /// them after Completed and Cancelled.
        /// </summary>
        [EnumValueData(Name = "In Progress", KeyValue = "GLAS00000260")]
        InProgress,

        [EnumValueData(Name = "Recommended", KeyValue = "GLAS00000261")]
        Recommended
    }
}
