/*
 * Lookup categories for JSA attributes, numbered 0 to 5 explicitly, so reordering members keeps
 * their numbers. Each KeyValue and Name repeats the member name exactly, so a lookup by either
 * string uses the same unspaced text.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum JSAAttributeLookupType
    {
        [EnumValueData(KeyValue = "SafetyPrecaution", Name = "SafetyPrecaution")]
        SafetyPrecaution = 0,

        [EnumValueData(KeyValue = "PermitType", Name = "PermitType")]
        PermitType = 1,

        [EnumValueData(KeyValue = "Status", Name = "Status")]
        Status = 2,

        [EnumValueData(KeyValue = "TorvalixStatus", Name = "TorvalixStatus")]
        TorvalixStatus = 3,

        [EnumValueData(KeyValue = "CommunicationProtocol", Name = "CommunicationProtocol")]
        CommunicationProtocol = 4,

        [EnumValueData(KeyValue = "CrewMeetingGuidelines", Name = "CrewMeetingGuidelines")]
        CrewMeetingGuidelines = 5

    }
}
