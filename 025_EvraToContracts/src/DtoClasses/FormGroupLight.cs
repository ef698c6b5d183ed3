/*
 * A flat counterpart of FormGroup that replaces the nested Form object with the form's name and
 * active flag. It keeps the same identifiers and group table fields, with each Order from 1 to 7
 * used once.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FormGroupLight
    {
        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 1)]
        public string FormGroupId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 2)]
        public string FormId { get; set; }

        [Required]
        [DataMemberAttribute(Order = 7)]
        public bool FormIsActive { get; set; }

        [StringLength(150)]
        [Required]
        [DataMemberAttribute(Order = 6)]
        public string FormName { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 3)]
        public string GroupingId { get; set; }

        /// <summary>
        /// GroupTableId may be null while GroupTableName is required and must be non-blank, so a
        /// name can arrive without an id.
        /// </summary>
        [StringLength(12)]
        [DataMemberAttribute(Order = 4)]
        public string GroupTableId { get; set; }

        [StringLength(100)]
        [Required]
        [DataMemberAttribute(Order = 5)]
        public string GroupTableName { get; set; }
    }
}
