/*
 * Light lookup for a risk assessment area: a six-character NtyId key and a name of up to 30
 * characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class RiskAssessmentAreaLite
    {
        [StringLength(6)]
        [Key]
        [DataMember(Order = 1)]
        public string NtyId { get; set; }

        [StringLength(30)]
        [DataMember(Order = 2)]
        public string Name { get; set; }
    }
}
