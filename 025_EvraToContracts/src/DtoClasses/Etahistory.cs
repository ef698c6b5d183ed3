/*
 * Describes one history record as a data contract, written in member Order 1 to 6 rather than
 * declaration order; the length and required rules are checked by data-annotation validation, not
 * by the serializer.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class Etahistory
    {
        /// <summary>
        /// A DateTime is never null, so [Required] accepts even the unset default value.
        /// </summary>
        [Required]
        [DataMemberAttribute(Order = 1)]
        public DateTime PehDate { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 2)]
        public string PehId { get; set; }

        [StringLength(20)]
        [DataMemberAttribute(Order = 5)]
        public string PehUpdatedBy { get; set; }

        [DataMemberAttribute(Order = 3)]
        public DateTime? PehUpdatedOn { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 4)]
        public string PosId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMemberAttribute(Order = 6)]
        public string UpdatedByDisplayName { get; set; }
    }
}
