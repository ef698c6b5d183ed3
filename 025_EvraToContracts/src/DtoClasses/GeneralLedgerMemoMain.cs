/*
 * Carries one memo keyed by GeneralLedgerMemoId: company, date and voucher number, sender and
 * recipient ids and names, note type, role, title, message and a reply-requested flag. Required
 * strings fail validation when null, empty or whitespace, while the non-nullable Date passes even
 * when unset. Orders 13 and 14 are unused. Title and ToUserName share Order 15, and ties are
 * written alphabetically, so Title comes first.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [Serializable]
    [DataContract]
    public class GeneralLedgerMemoMain
    {
        [StringLength(4)]
        [Required]
        [DataMemberAttribute(Order = 1)]
        public string AccoutingCompanyId { get; set; }

        [Required]
        [DataMemberAttribute(Order = 2)]
        public DateTime Date { get; set; }

        [StringLength(20)]
        [DataMemberAttribute(Order = 3)]
        public string FromUserId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMemberAttribute(Order = 12)]
        public string FromUserName { get; set; }

        [StringLength(12)]
        [Key]
        [DataMemberAttribute(Order = 4)]
        public string GeneralLedgerMemoId { get; set; }

        /// <summary>
        /// Null lets callers tell "not stated" apart from an explicit false.
        /// </summary>
        [DataMemberAttribute(Order = 6)]
        public bool? IsReplyRequested { get; set; }

        [StringLength(12)]
        [Required]
        [DataMemberAttribute(Order = 9)]
        public string MemoNoteTypeId { get; set; }

        [StringLength(50)]
        [DataMemberAttribute(Order = 11)]
        public string MemoNoteTypeName { get; set; }

        /// <summary>
        /// Up to 7000 characters; longer text fails the length check, though serialization itself
        /// does not enforce the limit.
        /// </summary>
        [StringLength(7000)]
        [DataMemberAttribute(Order = 5)]
        public string Message { get; set; }

        [StringLength(20)]
        [DataMemberAttribute(Order = 10)]
        public string RoleIdentifier { get; set; }

        [StringLength(100)]
        [Required]
        [DataMemberAttribute(Order = 16)]
        public string RoleRoleName { get; set; }

        [StringLength(100)]
        [DataMemberAttribute(Order = 15)]
        public string Title { get; set; }

        [StringLength(20)]
        [DataMemberAttribute(Order = 7)]
        public string ToUserId { get; set; }

        [StringLength(50)]
        [Required]
        [DataMemberAttribute(Order = 15)]
        public string ToUserName { get; set; }

        [StringLength(20)]
        [Required]
        [DataMemberAttribute(Order = 8)]
        public string VoucherNumber { get; set; }
    }
}
