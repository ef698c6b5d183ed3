/*
 * Holds an order's id, number and PurchaseOrderType with its vessel, accounting company, account
 * id and description, and an AuxiliaryDetail for its auxiliaries.
 */
namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    /// <summary>
    /// The order details for quote authorization returned by GetOrderDetailsForQuoteAuth.
    /// </summary>
    public class OrderDetailsForQuoteAuthorization
    {
        public string OrderId { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// A non-nullable enum, so an unset value reads as the enum's zero value.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType OrderType { get; set; }
        public string VesselId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string AccountId { get; set; }
        public string AccountDescription { get; set; }
        public EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail Auxiliaries { get; set; }
    }
}
