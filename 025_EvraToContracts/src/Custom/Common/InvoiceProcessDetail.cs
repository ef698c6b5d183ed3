/*
 * Holds an order's goods, freight and packaging amounts beside the matching invoice amounts, plus
 * dispute, comparator-limit and final-invoice flags, the order stage and an optional journal type
 * and invoice date, as one WCF data contract. The class does no arithmetic itself; any comparison
 * of the paired amounts happens in the code that fills or reads it.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Contracts.Custom.Common
{
    [DataContract]
    public class InvoiceProcessDetail
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public string OrderNumber { get; set; }

        [DataMember]
        public decimal OrderGoodsAmount { get; set; }

        [DataMember]
        public decimal OrderFreightAmount { get; set; }

        [DataMember]
        public decimal OrderPackagingAmount { get; set; }

        [DataMember]
        public decimal InvoiceGoodsAmount { get; set; }
        
        [DataMember]
        public decimal InvoiceFreightAmount { get; set; }
        
        [DataMember]
        public decimal InvoicePackagingAmount { get; set; }

        [DataMember]
        public bool IsDisputed { get; set; }

        [DataMember]
        public bool IsComparatorLimitExceed { get; set; }

        [DataMember]
        public PurchaseOrderStage OrderStage { get; set; }

        /// <summary>
        /// Nullable, unlike OrderStage, so it may be absent.
        /// </summary>
        [DataMember]
        public JournalType? JournalType { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public bool IsFinalInvoice { get; set; }
    }
}
