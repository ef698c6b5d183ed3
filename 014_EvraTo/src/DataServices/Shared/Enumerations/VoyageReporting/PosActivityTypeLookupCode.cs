/*
 * Lists activity type lookup codes numbered 0 to 13, each with an EnumValueData Name and KeyValue.
 * All is 0, so it is also the enum's default value.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum PosActivityTypeLookupCode
    {
        [EnumValueData(Name = "All", KeyValue = "")]
        All = 0,

        /// <summary>
        /// From Port on, the KeyValue equals the identifier. For example,
        /// POS_SEAPASSAGE_BREAKREASON (13) keeps its underscores in the key while its Name uses
        /// spaces.
        /// </summary>
        [EnumValueData(Name = "Port", KeyValue = "Port")]
        Port = 1,

        [EnumValueData(Name = "Posl", KeyValue = "Posl")]
        Posl = 2,

        [EnumValueData(Name = "Sea", KeyValue = "Sea")]
        Sea = 3,

        [EnumValueData(Name = "SeaB", KeyValue = "SeaB")]
        SeaB = 4,

        [EnumValueData(Name = "SeaM", KeyValue = "SeaM")]
        SeaM = 5,

        /// <summary>
        /// Type (6), PosType (9) and ActivityType (10) are separate codes with separate numbers.
        /// </summary>
        [EnumValueData(Name = "Type", KeyValue = "Type")]
        Type = 6,
        [EnumValueData(Name = "Port Types", KeyValue = "PortTypes")]
        PortTypes = 7,
        [EnumValueData(Name = "Vessel Activity Types", KeyValue = "VesselActivityTypes")]
        VesselActivityTypes = 8,
        [EnumValueData(Name = "Pos Type", KeyValue = "PosType")]
        PosType = 9,
        [EnumValueData(Name = "Activity Type", KeyValue = "ActivityType")]
        ActivityType = 10,
        [EnumValueData(Name = "POD", KeyValue = "POD")]
        POD = 11,
        [EnumValueData(Name = "SPBB", KeyValue = "SPBB")]
        SPBB = 12,
        [EnumValueData(Name = "POS SEAPASSAGE BREAKREASON", KeyValue = "POS_SEAPASSAGE_BREAKREASON")]
        POS_SEAPASSAGE_BREAKREASON = 13
    }
}
