/*
 * Pairs a logo id of up to 12 characters with a byte type id in the range 0 to 255, as a
 * data-contract DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract]
	[Serializable]
    public class InvoiceCompanyLogoMain
    {
        [Required]
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string IlgId { get; set; }

        [Required]
        [DataMember(Order = 2)]
        public byte TlpId { get; set; }
    }
}
