/*
 * Seventeen reasons a crew member may be kept from a planning, each with a spaced display Name and
 * a KeyValue equal to its identifier. With no explicit numbers, values run from Owners = 0 to
 * OSMSForm = 16 in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// Why a crew member may not be planned with a vessel, rank or other crew; the key is its code.
    /// </summary>
    public enum IncompatibilityType
    {
        /// <summary>
        /// Owners (0) and Owner (8) are separate members with separate keys, as are Crew (1) and
        /// CrewMember (9).
        /// </summary>
        [EnumValueData(Name = "Owners", KeyValue = "Owners")]
        Owners,

        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "B2B", KeyValue = "B2B")]
        B2B,

        [EnumValueData(Name = "ASR", KeyValue = "ASR")]
        ASR,

        [EnumValueData(Name = "Rank", KeyValue = "Rank")]
        Rank,

        [EnumValueData(Name = "Nationality", KeyValue = "Nationality")]
        Nationality,

        /// <summary>
        /// ShipsOfficerInDepartment (6) and ShipsOfficerOnRank (10) differ only in their last words
        /// and keep distinct keys.
        /// </summary>
        [EnumValueData(Name = "Ships Officer In Department", KeyValue = "ShipsOfficerInDepartment")]
        ShipsOfficerInDepartment,

        [EnumValueData(Name = "Charterer", KeyValue = "Charterer")]
        Charterer,

        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        [EnumValueData(Name = "Crew Member", KeyValue = "CrewMember")]
        CrewMember,

        [EnumValueData(Name = "Ships Officer On Rank", KeyValue = "ShipsOfficerOnRank")]
        ShipsOfficerOnRank,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Incompatible Office", KeyValue = "IncompatibleOffice")]
        IncompatibleOffice,

        /// <summary>
        /// The key is exactly "Compatability", spelled like the identifier, so a key written any
        /// other way does not match this member.
        /// </summary>
        [EnumValueData(Name = "Compatability", KeyValue = "Compatability")]
        Compatability,

        [EnumValueData(Name = "Promotable", KeyValue = "Promotable")]
        Promotable,

        [EnumValueData(Name = "Generic Crew Appraisal", KeyValue = "GenericCrewAppraisal")]
        GenericCrewAppraisal,

        [EnumValueData(Name = "OSMS Form", KeyValue = "OSMSForm")]
        OSMSForm
    }
}
