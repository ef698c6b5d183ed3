/*
 * Ties a form to a grouping through FormGroupId and can also carry the full Form object alongside
 * its FormId. Form is written first (Order 1) and may be null. FormId is required independently,
 * so nothing here keeps the two in step.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.Contracts.DtoClasses.FormGroupTypes;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FormGroup
    {
        [DataMemberAttribute(Order = 1)]
        public Form Form { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 2)]
        public string FormGroupId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 3)]
        public string FormId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 4)]
        public string GroupingId { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 5)]
        public string GroupTableId { get; set; }

        [StringLength(100)]
        [Required]
        [DataMemberAttribute(Order = 6)]
        public string GroupTableName { get; set; }
    }
}
