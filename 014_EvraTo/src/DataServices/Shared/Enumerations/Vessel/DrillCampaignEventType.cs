/*
 * Event kinds for drill and campaign history. Values are explicit, and each GLAS key number is one
 * more than its value; for example, Deleted is 10 with GLAS00000011.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrillCampaignEventType
    {
        [EnumValueData(Name = "Updated", KeyValue = "GLAS00000001")]
        Updated = 0,

        [EnumValueData(Name = "Mapped", KeyValue = "GLAS00000002")]
        Mapped = 1,

        [EnumValueData(Name = "Created", KeyValue = "GLAS00000003")]
        Created = 2,

        [EnumValueData(Name = "Reported", KeyValue = "GLAS00000004")]
        Reported = 3,

        [EnumValueData(Name = "Activated", KeyValue = "GLAS00000005")]
        Activated = 4,

        /// <summary>
        /// GLAS00000006 and GLAS00000007 also appear in DrillRescheduleStatus as Approve and
        /// Reject, so a key only has meaning within one enum type.
        /// </summary>
        [EnumValueData(Name = "Reschedule Requested", KeyValue = "GLAS00000006")]
        RescheduleRequested = 5,

        [EnumValueData(Name = "Reschedule Approved", KeyValue = "GLAS00000007")]
        RescheduleApproved = 6,

        [EnumValueData(Name = "Reschedule Rejected", KeyValue = "GLAS00000008")]
        RescheduleRejected = 7,

        [EnumValueData(Name = "Change Reponsibility", KeyValue = "GLAS00000009")]
        ChangeReponsibility = 8,

        [EnumValueData(Name = "Deactivated", KeyValue = "GLAS00000010")]
        Deactivated = 9,

        [EnumValueData(Name = "Deleted", KeyValue = "GLAS00000011")]
        Deleted = 10,

        [EnumValueData(Name = "Deactivation Acknowledged", KeyValue = "GLAS00000012")]
        DeactivationAcknowledged = 11


    }
}
