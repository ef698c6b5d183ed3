/*
 * Describes one record type keyed by a byte Code, so at most 256 distinct keys (0 to 255) exist.
 * Name and EntId are required strings, and Deleted is a nullable flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class EnvironmentManagerRecType
    {
        [DataMember(Order = 1)]
        [Key]
        public byte Code { get; set; }

        [DataMember(Order = 3)]
        public bool? Deleted { get; set; }

        [DataMember(Order = 4)]
        [StringLength(500)]
        public string Description { get; set; }

        [DataMember(Order = 2)]
        [Required]
        [StringLength(12)]
        public string EntId { get; set; }

        [DataMember(Order = 5)]
        [Required]
        [StringLength(100)]
        public string Name { get; set; }
    }
}
