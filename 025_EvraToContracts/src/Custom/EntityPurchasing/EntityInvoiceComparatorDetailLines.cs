/*
 * Carries per-order-line received and invoiced quantities and amounts for the comparator as a data
 * contract. Most figures are nullable decimals. CountOfGRNIVouchers and ProcessedInvoiceCount are
 * non-nullable decimals and read 0 when omitted. Eic_Id holds one id and EicIdList holds several.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityInvoiceComparatorDetailLines
    {
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string EpoOrderNumber { get; set; }
        [DataMember]
        public string EolId { get; set; }
        [DataMember]
        public decimal? EolQuantityReceived { get; set; }
        [DataMember]
        public decimal? EolTotalReceivedAmount { get; set; }
        [DataMember]
        public decimal? IedInvoicedQty { get; set; }
        [DataMember]
        public decimal? IedInvoicedAmount { get; set; }
        /// <summary>
        /// IsVoucherExistForEveryOrderLine and IsRecevedQtyAndInvoiceQtyMatch are results set by
        /// the sender. Nothing here computes them, and both read false when left out.
        /// </summary>
        [DataMember]
        public bool IsVoucherExistForEveryOrderLine { get; set; }
        [DataMember]
        public string Eic_Id { get; set; }
        [DataMember]
        public decimal CountOfGRNIVouchers { get; set; }
        [DataMember]
        public decimal ProcessedInvoiceCount { get; set; }
        [DataMember]
        public List<string> EicIdList { get; set; }
        [DataMember]
        public decimal? DiscountPercentage { get; set; }
        [DataMember]
        public decimal? EOLReceivedUnitPrice { get; set; }
        [DataMember]
        public decimal? ROVReceivedTotal { get; set; }
        /// <summary>
        /// ROVCreatedOn is nullable, so a line without this record can carry null instead of
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime? ROVCreatedOn { get; set; }
        [DataMember]
        public decimal? ROVReceivedQuantity { get; set; }
        [DataMember]
        public string RovId { get; set; }
        [DataMember]
        public bool IsRecevedQtyAndInvoiceQtyMatch { get; set; }
    }
}
