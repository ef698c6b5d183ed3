/*
 * Describes one basic service line item as a data-contract DTO, keyed by LineItemId. It holds a
 * required account, company and currency, plus an optional quantity, rate, unit and reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses
{
	[DataContract]
	[Serializable]
    public class InvoiceBasicServiceItemMain
    {
        [Required]
        [StringLength(12)]
        [DataMember(Order = 1)]
        public string AccountCode { get; set; }

        [Required]
        [StringLength(4)]
        [DataMember(Order = 2)]
        public string AccountingCompanyId { get; set; }

        [Required]
        [StringLength(3)]
        [DataMember(Order = 3)]
        public string CurrencyId { get; set; }

        /// <summary>
        /// CurrencyType has neither an Order nor a length limit, so it is written before
        /// AccountCode, together with RowIdentifier, sorted by name.
        /// </summary>
        [DataMember]
        public string CurrencyType { get; set; }

        /// <summary>
        /// Required on a non-nullable bool never fails, because an unset value is simply false.
        /// </summary>
        [Required]
        [DataMember(Order = 4)]
        public bool IsFavourite { get; set; }

        [StringLength(255)]
        [DataMember(Order = 6)]
        public string LineItemDescription { get; set; }

        [Key]
        [StringLength(12)]
        [DataMember(Order = 12)]
        public string LineItemId { get; set; }

        /// <summary>
        /// Quantity is a double while the rate is a decimal, so multiplying them needs an explicit
        /// conversion in C#.
        /// </summary>
        [DataMember(Order = 7)]
        public double? LineItemQuantity { get; set; }

        [DataMember(Order = 8)]
        public decimal? LineItemRate { get; set; }

        [StringLength(32)]
        [DataMember(Order = 9)]
        public string LineItemReference { get; set; }

        [StringLength(32)]
        [DataMember(Order = 10)]
        public string LineItemUom { get; set; }

        [Required]
        [StringLength(50)]
        [DataMember(Order = 11)]
        public string UpdatedBy { get; set; }

        [DataMember(Order = 5)]
        public DateTime? UpdatedOn { get; set; }
		
		[DataMember]
		public Guid? RowIdentifier { get; set; }
    }
}
