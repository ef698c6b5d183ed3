using System;
using System.Linq;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for Office MOC Type.
    /// Key,Value pair of key as lookup code and value as the description of each office moc type
    /// These are Lookup Types
    /// </summary>   
    public enum OfficeMOCType
    {
        /// <summary>
        /// There are only two values. Any value stored outside this pair will not map to a member.
        /// </summary>
        [EnumValueData(Name = "Permanent", KeyValue = "GLAS00000152")]
        Permanent,

        [EnumValueData(Name = "Temporary", KeyValue = "GLAS00000153")]
        Temporary,
        [EnumValueData(Name = "Change To Operational Procedure", KeyValue = "ChangeToOperationalProcedure")]
        ChangeToOperationalProcedure,
        [EnumValueData(Name = "Closure", KeyValue = "Closure")]
        Closure
    }

}
