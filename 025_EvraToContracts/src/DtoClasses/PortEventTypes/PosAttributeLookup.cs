/*
 * Wraps a single required SecurityLevel string of at most 250 characters as a data contract. Empty
 * or whitespace-only values fail the Required check.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.PortEventTypes
{
    [Serializable]
    [System.Runtime.Serialization.DataContract()]
    public class PosAttributeLookup
    {
        [System.Runtime.Serialization.DataMemberAttribute(Order = 1)]
        [System.ComponentModel.DataAnnotations.Required()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string SecurityLevel { get; set; }
    }
}
