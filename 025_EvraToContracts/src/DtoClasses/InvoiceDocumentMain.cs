/*
 * Describes one supporting document linked to an invoice by InvoiceId, with its size, type and
 * description, as a data-contract DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract]
	[Serializable]
    public class InvoiceDocumentMain
    {
        [StringLength(10)]
        [DataMember(Order = 1)]
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// FileSize is a long, so sizes above int.MaxValue (about 2 GB) fit, and Required still
        /// accepts 0.
        /// </summary>
        [Required]
        [DataMember(Order = 2)]
        public long FileSize { get; set; }

        [StringLength(50)]
        [DataMember(Order = 3)]
        public string FileType { get; set; }

        [Key]
        [StringLength(12)]
        [DataMember(Order = 4)]
        public string InvoiceDocumentId { get; set; }

        [Required]
        [StringLength(12)]
        [DataMember(Order = 9)]
        public string InvoiceId { get; set; }

        [Required]
        [DataMember(Order = 7)]
        public int InvoiceSupportingDocumentAttribute { get; set; }

        [StringLength(48)]
        [DataMember(Order = 8)]
        public string InvoiceSupportingDocumentDescription { get; set; }

        [Required]
        [StringLength(50)]
        [DataMember(Order = 6)]
        public string UpdatedByName { get; set; }

        /// <summary>
        /// UpdatedOn shares Order 7 with InvoiceSupportingDocumentAttribute, which is written first
        /// by the alphabetical tie-break.
        /// </summary>
        [DataMember(Order = 7)]
        public DateTime? UpdatedOn { get; set; }
    }
}
