/*
 * Carries list criteria for comparator invoices: a company id, lists of column names and
 * comparator statuses, an aged-invoice flag, an order number and a UserMenuItem from the shared
 * contracts. Both lists may arrive null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityComparatorInvoiceListRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public List<string> SelectedColumns { get; set; }
        [DataMember]
        public List<EntityInvoiceComparatorStatus> SelectedComparatorStatus { get; set; }
        [DataMember]
        public bool IsFetchAgedInvoices { get; set; }
        [DataMember]
        public string OrderNo { get; set; }
        [DataMember]
        public UserMenuItem UserMenuItem { get; set; }
    }
}
