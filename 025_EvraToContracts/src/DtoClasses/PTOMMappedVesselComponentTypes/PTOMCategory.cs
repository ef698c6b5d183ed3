/*
 * Carries a category's id and name as a data contract. Both are Required, so null, empty or
 * whitespace-only values fail validation, and the id is capped at 12 characters.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.PTOMMappedVesselComponentTypes
{
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class PTOMCategory
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string CategoryId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute(Order = 2)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2147483647)]
        public string CategoryName { get; set; }
    }
}
