/*
 * Links one form to one category through FormCategorisationId. It carries the category's id,
 * category name and optional display name alongside the form's id, name and active flag,
 * serialized in Order 1 to 7 with no gaps or repeats.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class FormCategorisationLight
    {
        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 1)]
        public string FormCategorisationId { get; set; }

        [StringLength(150)]
        [Required]
        [DataMemberAttribute(Order = 5)]
        public string FormCategoryCategoryName { get; set; }

        /// <summary>
        /// The display name is not required and may be null or empty, whereas
        /// FormCategoryCategoryName must be non-blank to pass validation.
        /// </summary>
        [StringLength(150)]
        [DataMemberAttribute(Order = 4)]
        public string FormCategoryDisplayName { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 2)]
        public string FormCategoryId { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 3)]
        public string FormId { get; set; }

        [Required]
        [DataMemberAttribute(Order = 6)]
        public bool FormIsActive { get; set; }

        [StringLength(150)]
        [Required]
        [DataMemberAttribute(Order = 7)]
        public string FormName { get; set; }
    }
}
