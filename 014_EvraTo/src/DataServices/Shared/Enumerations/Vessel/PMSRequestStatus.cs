/*
 * Defines seven request statuses, each tagged with an EnumValueData Name and a SYST KeyValue, with
 * integers running 0 to 6 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PMSRequestStatus
    {
        /// <summary>
        /// Pending is 0, so an unassigned PMSRequestStatus reads as Pending.
        /// </summary>
        [EnumValueData(Name = "Pending", KeyValue = "SYST00000095")]
        Pending,
        [EnumValueData(Name = "Approved", KeyValue = "SYST00000096")]
        Approved,
        [EnumValueData(Name = "Rejected", KeyValue = "SYST00000097")]
        Rejected,
        [EnumValueData(Name = "Closed", KeyValue = "SYST00000127")]
        Closed,
        [EnumValueData(Name = "Awaiting Approval from Technical Group", KeyValue = "SYST00000533")]
        AwaitingApprovalfromTechnicalGroup,
        [EnumValueData(Name = "Send for Library Update", KeyValue = "SYST00000536")]
        SendforLibraryUpdate,
        /// <summary>
        /// Complete (6) is a separate member from Closed (3), and each has its own key.
        /// </summary>
        [EnumValueData(Name = "Complete", KeyValue = "SYST00000537")]
        Complete,
    }
}
