/*
 * Enumerates the kinds of events written to a defect audit trail. They cover defects, guarantee
 * claims, COC and flag requests, due date changes, and links to other defects or insurance claims.
 * Each member pairs a display Name with a GLAS-coded KeyValue through EnumValueData.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// Keys GLAS00000001 to GLAS00000016 are also keys of BUDGETAuditLogModule, so a key on its own
    /// does not show which of the two enumerations it belongs to.
    /// </summary>
    public enum DefectAuditEventType
    {
        /// <summary>
        /// Up to COCNotRequired, the key number is the ordinal plus one: DefectCreated is 0 with
        /// key 01, and COCNotRequired is 20 with key 21.
        /// </summary>
        [EnumValueData(Name = "Defect Created", KeyValue = "GLAS00000001")]
        DefectCreated,
        [EnumValueData(Name = "Defect Updated", KeyValue = "GLAS00000002")]
        DefectUpdated,
        [EnumValueData(Name = "Guarantee Claim Created", KeyValue = "GLAS00000003")]
        GuaranteeClaimCreated,
        [EnumValueData(Name = "Guarantee Claim Updated", KeyValue = "GLAS00000004")]
        GuaranteeClaimUpdated,
        [EnumValueData(Name = "Defect Completed", KeyValue = "GLAS00000005")]
        DefectCompleted,
        [EnumValueData(Name = "Defect Closed", KeyValue = "GLAS00000006")]
        DefectClosed,
        [EnumValueData(Name = "Defect Reschedule Requested", KeyValue = "GLAS00000007")]
        DefectRescheduleRequested,
        [EnumValueData(Name = "Defect Reschedule Approved", KeyValue = "GLAS00000008")]
        DefectRescheduleApproved,
        [EnumValueData(Name = "Defect Reschedule Rejected", KeyValue = "GLAS00000009")]
        DefectRescheduleRejected,
        [EnumValueData(Name = "Guarantee Claim Accepted", KeyValue = "GLAS00000010")]
        GuaranteeClaimAccepted,
        [EnumValueData(Name = "Guarantee Claim Rejected", KeyValue = "GLAS00000011")]
        GuaranteeClaimRejected,
        [EnumValueData(Name = "Guarantee Claim Closed", KeyValue = "GLAS00000012")]
        GuaranteeClaimClosed,
        [EnumValueData(Name = "Due Date Changed", KeyValue = "GLAS00000013")]
        DueDateChanged,
        /// <summary>
        /// DefectRejected (key 14) is a separate event from DefectRescheduleRejected (key 09).
        /// </summary>
        [EnumValueData(Name = "Defect Rejected", KeyValue = "GLAS00000014")]
        DefectRejected,
        [EnumValueData(Name = "Linked Defects", KeyValue = "GLAS00000015")]
        LinkedDefects,
        [EnumValueData(Name = "Unlinked Defects", KeyValue = "GLAS00000016")]
        UnlinkedDefects,
        [EnumValueData(Name = "Coc Requested", KeyValue = "GLAS00000017")]
        CocRequested,
        [EnumValueData(Name = "Update COC", KeyValue = "GLAS00000018")]
        UpdateCOC,
        [EnumValueData(Name = "Linked Insurance Claim", KeyValue = "GLAS00000019")]
        LinkedInsuranceClaim,
        [EnumValueData(Name = "Unlinked Insurance Claim", KeyValue = "GLAS00000020")]
        UnlinkedInsuranceClaim,
        [EnumValueData(Name = "COC Not Required", KeyValue = "GLAS00000021")]
        COCNotRequired,
        /// <summary>
        /// From here the keys jump: FlagRequested has ordinal 21 but key GLAS00000025, so neither
        /// number can be worked out from the other.
        /// </summary>
        [EnumValueData(Name = "Flag Requested", KeyValue = "GLAS00000025")]
        FlagRequested,
        [EnumValueData(Name = "Update Flag", KeyValue = "GLAS00000026")]
        UpdateFlag,
        [EnumValueData(Name = "Flag Not Required", KeyValue = "GLAS00000027")]
        FlagNotRequired,
        [EnumValueData(Name = "Flag Due Date Changed", KeyValue = "GLAS00000028")]
        FlagDueDateChanged,
        /// <summary>
        /// The trailing comma is legal C# and adds no member; CocDueDateChanged is ordinal 25 with
        /// key GLAS00000029.
        /// </summary>
        [EnumValueData(Name = "COC Due Date Changed", KeyValue = "GLAS00000029")]
        CocDueDateChanged,
    }
}
