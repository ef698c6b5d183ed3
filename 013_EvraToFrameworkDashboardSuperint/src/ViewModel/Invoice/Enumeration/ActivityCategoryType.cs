using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Invoice.Enumeration
{
    /// <summary>
    /// Specifies the Activity Category Type.
    /// </summary>
    internal enum ActivityCategoryType
    {
        /// <summary>
        /// Specifies a set of Purchase Order Activities
        /// </summary>
        [EnumValueData(Name = "PO", KeyValue = "PurchaseOrderInvoice")]
        PurchaseOrderInvoice,

        /// <summary>
        /// Specifies a set of Non Purchase Order Activities
        /// </summary>
        [EnumValueData(Name = "Non-PO", KeyValue = "NonPurchaseOrderInvocie")]
        NonPurchaseOrderInvocie,

        /// <summary>
        /// Specifies a set of agent's invoices
        /// </summary>
        [EnumValueData(Name = "Agents", KeyValue = "AgentsInvoices")]
        AgentsInvoices
  }
}
