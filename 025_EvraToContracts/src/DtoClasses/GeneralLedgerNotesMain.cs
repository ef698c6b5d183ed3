/*
 * Carries a note of up to 7000 characters tied to an accounting company and an optional voucher,
 * plus created and updated audit stamps. The attribute Order values set the serialized sequence:
 * AccountingCompanyId, VoucherNumber, the audit fields, RoleIdentifier, Notes, and then the LgnId
 * key last.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Contracts.DtoClasses
{
    [DataContract]
    [Serializable]
    public class GeneralLedgerNotesMain
    {
        [DataMember(Order = 1)]
        [StringLength(4)]
        [Required]
        public string AccountingCompanyId { get; set; }

        [DataMember(Order = 3)]
        [StringLength(20)]
        [Required]
        public string CreatedBy { get; set; }

        [DataMember(Order = 4)]
        [Required]
        public DateTime CreatedOn { get; set; }

        [DataMember(Order = 9)]
        [StringLength(12)]
        [Key]
        public string LgnId { get; set; }

        [DataMember(Order = 8)]
        [StringLength(7000)]
        public string Notes { get; set; }

        [DataMember(Order = 7)]
        [StringLength(20)]
        public string RoleIdentifier { get; set; }

        [DataMember(Order = 5)]
        [StringLength(20)]
        [Required]
        public string UpdatedBy { get; set; }

        [DataMember(Order = 6)]
        [Required]
        public DateTime UpdatedOn { get; set; }

        [DataMember(Order = 2)]
        [StringLength(8)]
        public string VoucherNumber { get; set; }
    }
}
