/*
 * Enumerates POS log event kinds numbered 0 to 14, each with an EnumValueData Name and KeyValue.
 * Members 0 to 13 use GLAS keys, and ChiefEngineerComments (14) uses its identifier as its key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum PosLogEventType
    {
        /// <summary>
        /// Keys rise by one from GLAS00000001 for CharterDetailsUpdated to GLAS00000011 for
        /// EventAcknowledged. They then jump to GLAS00000026, GLAS00000028 and GLAS00000029 for
        /// members 11 to 13, so a key cannot be computed from the member number.
        /// </summary>
        [EnumValueData(Name = "Charter Details Updated", KeyValue = "GLAS00000001")]
        CharterDetailsUpdated = 0,

        [EnumValueData(Name = "Port Call/Location Activity Details Updated", KeyValue = "GLAS00000002")]
        PortCallLocationActivityDetailsUpdated = 1,

        [EnumValueData(Name = "Sea Passage Activity Details Updated", KeyValue = "GLAS00000003")]
        SeaPassageActivityDetailsUpdated = 2,

        [EnumValueData(Name = "Advance Port Plan Created", KeyValue = "GLAS00000004")]
        AdvancePortPlanCreated = 3,

        [EnumValueData(Name = "Port Alert Acknowledged Vessel", KeyValue = "GLAS00000005")]
        PortAlertAcknowledgedVessel = 4,

        [EnumValueData(Name = "Port Alert Acknowledged Office", KeyValue = "GLAS00000006")]
        PortAlertAcknowledgedOffice = 5,

        [EnumValueData(Name = "Record Created", KeyValue = "GLAS00000007")]
        RecordCreated = 6,

        /// <summary>
        /// RecordCreated (6), RecordUpdated (7), RecordStatusUpdated (8) and RecordDeleted (9) are
        /// separate kinds, so a status change has its own value rather than reusing RecordUpdated.
        /// </summary>
        [EnumValueData(Name = "Record Updated", KeyValue = "GLAS00000008")]
        RecordUpdated = 7,

        [EnumValueData(Name = "Record Status Updated", KeyValue = "GLAS00000009")]
        RecordStatusUpdated= 8,

        [EnumValueData(Name = "Record Deleted", KeyValue = "GLAS00000010")]
        RecordDeleted = 9,

        [EnumValueData(Name = "Event Acknowledged", KeyValue = "GLAS00000011")]
        EventAcknowledged = 10,

        [EnumValueData(Name = "Reason To Remove CII Updated", KeyValue = "GLAS00000026")]
        ReasonToRemoveCIIUpdated = 11,

        /// <summary>
        /// ChiefEngineerComment (12) and ChiefEngineerComments (14) differ only by a final s. They
        /// are distinct values with different keys.
        /// </summary>
        [EnumValueData(Name = "Chief Engineer Comment", KeyValue = "GLAS00000028")]
        ChiefEngineerComment = 12,

        [EnumValueData(Name = "Vessel Master Comment", KeyValue = "GLAS00000029")]
        VesselMasterComment = 13,
        [EnumValueData(Name = "Chief Engineer Comments", KeyValue = "ChiefEngineerComments")]
        ChiefEngineerComments = 14

    }

}
