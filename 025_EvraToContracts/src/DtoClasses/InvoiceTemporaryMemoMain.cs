using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Memo on a temporary sales invoice, keyed by SalesInvoiceMemoId. Its InvoiceId is limited to
    /// 12 characters, like the header key.
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvoiceTemporaryMemoMain
    {
        [Required]
        [DataMember(Order = 8)]
        public DateTime Date { get; set; }

        [StringLength(20)]
        [Required]
        [DataMember(Order = 4)]
        public string FromUserId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 13)]
        public string FromUserName { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 3)]
        public string InvoiceId { get; set; }

        /// <summary>
        /// Nullable, so null means no reply state has been set, which differs from false.
        /// </summary>
        [DataMember(Order = 9)]
        public bool? IsReplied { get; set; }

        [StringLength(12)]
        [Required]
        [DataMember(Order = 2)]
        public string MemoNoteTypeId { get; set; }

        [StringLength(50)]
        [DataMember(Order = 11)]
        public string MemoNoteTypeName { get; set; }

        /// <summary>
        /// Message is optional here, unlike InvoiceMemo where it is required; both stop at 256
        /// characters.
        /// </summary>
        [StringLength(256)]
        [DataMember(Order = 7)]
        public string Message { get; set; }

        [StringLength(12)]
        [Key]
        [DataMember(Order = 1)]
        public string SalesInvoiceMemoId { get; set; }

        [StringLength(100)]
        [DataMember(Order = 10)]
        public string Title { get; set; }

        [StringLength(12)]
        [DataMember(Order = 6)]
        public string ToCompanyId { get; set; }

        [StringLength(20)]
        [DataMember(Order = 5)]
        public string ToUserId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMember(Order = 12)]
        public string ToUserName { get; set; }
    }
}
