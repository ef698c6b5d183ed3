using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Enumerations.General;

namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// Link between an invoice and a credit note by voucher number. Both voucher fields allow 8
    /// characters, matching the header's VoucherNumber.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LinkedInvoiceCreditNotesMain
    {
        [StringLength(4)]
        [DataMember(Order = 1)]
        public string LicnCoyId { get; set; }

        [StringLength(8)]
        [DataMember(Order = 2)]
        public string LicnCreditNoteVoucherNo { get; set; }

        /// <summary>
        /// Key is Order 4, so it is written after the two voucher numbers.
        /// </summary>
        [StringLength(12)]
        [Key]
        [DataMember(Order = 4)]
        public string LicnId { get; set; }

        [StringLength(8)]
        [DataMember(Order = 3)]
        public string LicnInvoiceVoucherNo { get; set; }
    }
}
