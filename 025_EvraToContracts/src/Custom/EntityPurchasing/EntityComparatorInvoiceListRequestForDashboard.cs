/*
 * Carries the same criteria as EntityComparatorInvoiceListRequest, except that UserMenuItem is
 * replaced by the IsShowAllAwaitingApproval flag. Both bools read false and both lists may be null
 * when omitted.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    [DataContract]
    public class EntityComparatorInvoiceListRequestForDashboard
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
        public bool IsShowAllAwaitingApproval { get; set; }
    }
}
