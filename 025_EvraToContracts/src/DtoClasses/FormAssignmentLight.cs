/*
 * Summarizes one form assignment keyed by FormAssignmentId: the form's id, name and active flag,
 * plus a required ParentTableId and an optional ParentId.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FormAssignmentLight
    {
        /// <summary>
        /// Order values repeat in pairs (5, 6 and 7), so each pair is written alphabetically:
        /// AssignmentDate before ParentId, FormId before ParentTableId, and FormIsActive before
        /// FormName.
        /// </summary>
        [Required]
        [DataMemberAttribute(Order = 5)]
        public DateTime AssignmentDate { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 1)]
        public string FormAssignmentId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 6)]
        public string FormId { get; set; }

        [Required]
        [DataMemberAttribute(Order = 7)]
        public bool FormIsActive { get; set; }

        [StringLength(150)]
        [Required]
        [DataMemberAttribute(Order = 7)]
        public string FormName { get; set; }

        [StringLength(12)]
        [DataMemberAttribute(Order = 5)]
        public string ParentId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 6)]
        public string ParentTableId { get; set; }
    }
}
