/*
 * A two-field lookup DTO that pairs a key Id of up to 12 characters with a required description of
 * up to 50.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract]
	[Serializable]
    public class InsuranceType
    {
        [Required]
        [StringLength(50)]
        [DataMember(Order = 1)]
        public string Description { get; set; }

        [Key]
        [StringLength(12)]
        [DataMember(Order = 2)]
        public string Id { get; set; }
    }
}
