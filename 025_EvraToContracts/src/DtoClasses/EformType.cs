/*
 * A two-field lookup that pairs a 12-character key with a required description of up to 255
 * characters.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class EformType
    {
        [StringLength(255)]
        [Required]
        [DataMember(Order = 1)]
        public string Description { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 2)]
        public string EformTypeId { get; set; }
    }

}
