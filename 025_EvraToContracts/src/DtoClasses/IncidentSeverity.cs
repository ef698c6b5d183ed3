/*
 * Describes an incident severity level keyed by ImvId. It has a sort Order, a required name of up
 * to 60 characters, a Deleted flag and a list of IncManSeverityDescription entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.DtoClasses.IncidentSeverityTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class IncidentSeverity
    {
        [DataMember(Order = 4)]
        [Required]
        public bool Deleted { get; set; }

        [DataMember(Order = 1)]
        [StringLength(12)]
        [Key]
        public string ImvId { get; set; }

        [DataMember(Order = 5)]
        public List<IncidentSeverityTypes.IncManSeverityDescription> IncManSeverityDescriptions { get; set; }

        [DataMember(Order = 2)]
        [Required]
        public int Order { get; set; }

        [DataMember(Order = 3)]
        [StringLength(60)]
        [Required]
        public string Severity { get; set; }
    }
}
