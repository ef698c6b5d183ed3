/*
 * Returns comparator summary counts: a list of per-company items, the list type as a
 * UserMenuItemType, and an aged limit. Each item counts invoices in total, aged, disputed and per
 * PO level one to five. Every count is a plain int, so an omitted one reads 0.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityInvoiceComparatorSummary
    {
        [DataMember]
        public UserMenuItemType ComparatorSummaryListType { get; set; }
        [DataMember]
        public List<EntityInvoiceComparatorSummaryItem> ComparatorSummaryList { get; set; }
        /// <summary>
        /// ComparatorAgedLimit travels beside the counts, and no AgedInvoiceCount value is derived
        /// from it here.
        /// </summary>
        [DataMember]
        public int ComparatorAgedLimit { get; set; }
    }

    [DataContract]
    public class EntityInvoiceComparatorSummaryItem
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public int InvoiceCount { get; set; }
        [DataMember]
        public int AgedInvoiceCount { get; set; }
        [DataMember]
        public int DisputedInvoiceCount { get; set; }
        /// <summary>
        /// These are five fixed properties rather than a list, so adding a sixth level means a new
        /// property here and in every sender and reader.
        /// </summary>
        [DataMember]
        public int PoLevel1Count { get; set; }
        [DataMember]
        public int PoLevel2Count { get; set; }
        [DataMember]
        public int PoLevel3Count { get; set; }
        [DataMember]
        public int PoLevel4Count { get; set; }
        [DataMember]
        public int PoLevel5Count { get; set; }
    }
}
