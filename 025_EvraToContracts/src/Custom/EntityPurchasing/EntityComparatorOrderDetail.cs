/*
 * Holds order-side figures for the invoice comparator as a data contract: amounts, freight, USD
 * totals, up to four taxes and receipt dates. Money values are nullable, except Tax1 to Tax4.
 * Those four are plain decimals, each paired with an IsTaxNApplicable flag and a TaxNName.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityComparatorOrderDetail
    {
        [DataMember]
        public string AccountingCompanyName { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string OrderNumber { get; set; }
        [DataMember]
        public string PsoId { get; set; }
        [DataMember]
        public string OrderStatusDescription { get; set; }
        [DataMember]
        public string SupplierId { get; set; }
        [DataMember]
        public string SupplierName { get; set; }
        [DataMember]
        public string OrderCurrency { get; set; }
        /// <summary>
        /// OrderAmount and the materials and freight amounts below are nullable, so null means the
        /// value was not supplied, not that it is zero.
        /// </summary>
        [DataMember]
        public decimal? OrderAmount { get; set; }
        [DataMember]
        public decimal? MaterialsServicesAmount { get; set; }
        /// <summary>
        /// The received amount is kept apart from MaterialsServicesAmount and
        /// MaterialsServicesTotalAmount. The contract derives none of them from the others, so the
        /// sender fills each one.
        /// </summary>
        [DataMember]
        public decimal? MaterialsServicesAmountReceived { get; set; }
        [DataMember]
        public decimal? MaterialsServicesTotalAmount { get; set; }
        [DataMember]
        public decimal? FreightAmount { get; set; }
        /// <summary>
        /// Tax2 to Tax4 follow the same pattern as Tax1. The flag and name say whether the tax
        /// applies, and the amount is non-nullable, so a missing value deserializes as 0 rather
        /// than null.
        /// </summary>
        [DataMember]
        public bool IsTax2Applicable { get; set; }
        [DataMember]
        public string Tax2Name { get; set; }
        [DataMember]
        public bool IsTax3Applicable { get; set; }
        [DataMember]
        public string Tax3Name { get; set; }
        [DataMember]
        public bool IsTax4Applicable { get; set; }
        [DataMember]
        public string Tax4Name { get; set; }
        /// <summary>
        /// TotalAmountInUSD and FreightInUSD are USD figures sent beside amounts in OrderCurrency.
        /// No conversion happens here, so both sides must be supplied.
        /// </summary>
        [DataMember]
        public decimal? TotalAmountInUSD { get; set; }
        [DataMember]
        public decimal? FreightInUSD { get; set; }
        [DataMember]
        public decimal? BalanceAmount { get; set; }
        [DataMember]
        public string EosId { get; set; }
        [DataMember]
        public string StageDescription { get; set; }
        [DataMember]
        public decimal Tax2 { get; set; }
        [DataMember]
        public decimal Tax3 { get; set; }
        [DataMember]
        public decimal Tax4 { get; set; }
        /// <summary>
        /// Both dates are nullable, so an order not yet delivered or received can leave them null
        /// instead of carrying DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SupplierDeliveryDate { get; set; }
        [DataMember]
        public DateTime? GoodsReceivedDate { get; set; }
        /// <summary>
        /// IsIncorrectItemReceived is a plain bool and reads false when left out of the payload.
        /// </summary>
        [DataMember]
        public bool IsIncorrectItemReceived { get; set; }
        [DataMember]
        public bool IsTax1Applicable { get; set; }
        [DataMember]
        public string Tax1Name { get; set; }
        /// <summary>
        /// Non-nullable first tax amount that goes with IsTax1Applicable and Tax1Name; it defaults
        /// to 0 when the tax does not apply.
        /// </summary>
        [DataMember]
        public decimal Tax1 { get; set; }
        [DataMember]
        public decimal? InvoiceTaxAmount { get; set; }
        [DataMember]
        public string OrderType { get; set; }
    }
}
