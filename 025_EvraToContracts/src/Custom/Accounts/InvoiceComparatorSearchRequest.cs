/*
 * Search request data contract with an accounting company id, the selected UserMenuItem from the
 * shared common contracts, and a supplier name.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;
    using EvraTo.DataServices.Shared.Contracts.Common;

    [DataContract]
    public class InvoiceComparatorSearchRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }

        [DataMember]
        public EvraTo.DataServices.Shared.Contracts.Common.UserMenuItem SelectedMenuItem { get; set; }

        [DataMember]
        public string SupplierName { get; set; }
    }
}
