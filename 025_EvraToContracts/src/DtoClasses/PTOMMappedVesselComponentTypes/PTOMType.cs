/*
 * Carries a type's id and name as a data contract, serialized id first and then name by their
 * Order values. Both are required.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.PTOMMappedVesselComponentTypes
{
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class PTOMType
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string TypeId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string TypeName { get; set; }
    }
}
