/*
 * Lists report statuses 1 to 5, each keyed by a short code.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum HazOccReportStatusAbr
    {
        [EnumValueData(Name = "Draft", KeyValue = "DR")]
        DR = 1,

        [EnumValueData(Name = "In Review", KeyValue = "IR")]
        IR = 2,

        [EnumValueData(Name = "Actions In Progress", KeyValue = "AIP")]
        AIP = 3,

        [EnumValueData(Name = "Actions Signed Off", KeyValue = "ASO")]
        ASO = 4,

        /// <summary>
        /// Cl is the only member whose identifier differs from its key "CL", and only in case. A
        /// case-sensitive Enum.Parse of that key finds no member.
        /// </summary>
        [EnumValueData(Name = "Closed", KeyValue = "CL")]
        Cl = 5,
    }
}
