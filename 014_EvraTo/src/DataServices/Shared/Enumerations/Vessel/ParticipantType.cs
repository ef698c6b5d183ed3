/*
 * Names participant categories. The first three members carry coded keys, and every later member's
 * key equals its identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ParticipantType
    {
        [EnumValueData(Name = "Crew Attendees", KeyValue = "GLAS00000105")]
        CrewAttendees,

        [EnumValueData(Name = "Crew Non Attendees", KeyValue = "GLAS00000106")]
        CrewNonAttendees,

        [EnumValueData(Name = "Crew Other Attendees", KeyValue = "GLAS00000107")]
        CrewOtherAttendees,
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,
        [EnumValueData(Name = "Shore", KeyValue = "Shore")]
        Shore,
        [EnumValueData(Name = "Other", KeyValue = "Other")]
        Other,
        [EnumValueData(Name = "Participant", KeyValue = "Participant")]
        Participant,
        [EnumValueData(Name = "Observer", KeyValue = "Observer")]
        Observer,
        /// <summary>
        /// None is the ninth member, with value 8, so an unset field of this type (default 0) reads
        /// as CrewAttendees rather than None.
        /// </summary>
        [EnumValueData(Name = "None", KeyValue = "None")]
        None,
        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client

    }
}
