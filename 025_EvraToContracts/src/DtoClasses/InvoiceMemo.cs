using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Memo attached to an invoice. InvoiceId here allows 20 characters, though the invoice header
    /// key allows only 12.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvoiceMemo
    {
        [StringLength(100)]
        [DataMember(Order = 6)]
        public string AlternateToUserName { get; set; }

        /// <summary>
        /// A non-nullable DateTime missing from the payload arrives as DateTime.MinValue and still
        /// passes Required.
        /// </summary>
        [Required]
        [DataMember(Order = 1)]
        public DateTime Date { get; set; }

        [StringLength(20)]
        [DataMember(Order = 2)]
        public string FromUserId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 13)]
        public string FromUserName { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 3)]
        public string ImeId { get; set; }

        [StringLength(20)]
        [Required]
        [DataMember(Order = 4)]
        public string InvoiceId { get; set; }

        /// <summary>
        /// Required on a bool never fails; a missing flag reads as false, meaning unresolved.
        /// </summary>
        [Required]
        [DataMember(Order = 8)]
        public bool IsResolved { get; set; }

        [StringLength(50)]
        [DataMember(Order = 12)]
        public string MemoNoteTypeDescription { get; set; }

        [StringLength(12)]
        [DataMember(Order = 5)]
        public string MemoNoteTypeId { get; set; }

        [StringLength(256)]
        [Required]
        [DataMember(Order = 9)]
        public string Message { get; set; }

        [StringLength(100)]
        [DataMember(Order = 7)]
        public string Title { get; set; }

        [StringLength(12)]
        [DataMember(Order = 10)]
        public string ToCompanyId { get; set; }

        [StringLength(100)]
        [DataMember(Order = 15)]
        public string ToCompanyName { get; set; }

        [StringLength(20)]
        [DataMember(Order = 11)]
        public string ToUserId { get; set; }

        /// <summary>
        /// ToUserName is required while ToUserId and ToCompanyId are optional, so a memo may name a
        /// recipient without ids.
        /// </summary>
        [StringLength(50)]
        [Required]
        [DataMember(Order = 14)]
        public string ToUserName { get; set; }
    }
}
