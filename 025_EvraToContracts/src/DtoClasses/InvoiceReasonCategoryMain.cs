using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Reason category for credit notes, referenced by the invoice header's 12-character category
    /// id.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvoiceReasonCategoryMain
    {
        /// <summary>
        /// A missing flag deserializes as false, so the category reads as inactive.
        /// </summary>
        [Required]
        [DataMember(Order = 2)]
        public bool IsActive { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string ReasonCategoryId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 3)]
        public string ReasonCategoryName { get; set; }
    }
}
