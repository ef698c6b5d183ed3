/*
 * Links a severity, by its 12-character ImvId, to an ImcId. It also carries up to 2000 characters
 * of description text, a Deleted flag and an optional default marker.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class IncidentSeverityDescription
    {
        [DataMember(Order = 3)]
        [Required]
        public bool Deleted { get; set; }

        [DataMember(Order = 1)]
        [StringLength(12)]
        [Required]
        public string ImcId { get; set; }

        /// <summary>
        /// Nullable, so an unset value (null) stays distinct from false.
        /// </summary>
        [DataMember(Order = 5)]
        public bool? ImhDefault { get; set; }

        [DataMember(Order = 2)]
        [StringLength(12)]
        [Required]
        public string ImvId { get; set; }

        [DataMember(Order = 4)]
        [StringLength(2000)]
        public string SeverityDescription { get; set; }
    }
}
