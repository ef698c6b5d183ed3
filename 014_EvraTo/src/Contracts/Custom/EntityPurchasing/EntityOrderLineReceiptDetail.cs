/*
 * Describes the receipt state of one entity order line: ordered and received quantities, prices,
 * received value, account code, currency, GRNI voucher and quantity already invoiced.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityOrderLineReceiptDetail
    {
        public string EolId { get; set; }
        public string RovId { get; set; }

        public int LineNumber { get; set; }
        public string PartName { get; set; }
        public string MakerRefNumber { get; set; }
        public string MunId { get; set; }

        public string LineStatusId { get; set; }
        public string LineStatusDesc { get; set; }
        public string AccId { get; set; }
        public string AccDescription { get; set; }
        public int? OrderedQuantity { get; set; }
        public int? ReceivedQuantity { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? DiscountPrice { get; set; }
        public decimal? ReceivedValue { get; set; }

        /// <summary>
        /// AuxiliaryDetail comes from the shared Accounts contracts and is null unless the producer
        /// sets it.
        /// </summary>
        public AuxiliaryDetail AuxiliaryDetail { get; set; }

        public string GRNIVoucher { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// QuantityAlreadyInvoiced is a non-nullable int, so an unset value reads as 0.
        /// </summary>
        public int QuantityAlreadyInvoiced { get; set; }

        public string EpiId { get; set; }
    }
}
