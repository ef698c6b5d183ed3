/*
 * Holds an order's identity by accounting company, number and id, its stage and status, project,
 * vessel, title and name, type, spare part type, dry dock flag, delivery date, account code and
 * auxiliaries.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order details returned by GetOrderDetails.
    /// </summary>
    public class OrderDetails
    {
        public string AccountCode { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        /// <summary>
        /// Stage and status are non-nullable enums that read as their zero value when unset, while
        /// OrderType below is nullable.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStage OrderStage { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus OrderStatus { get; set; }
        public string ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string VesselId { get; set; }
        public string OrderId { get; set; }
        public string OrderTitle { get; set; }
        public string VesselName { get; set; }
        public bool? IsApplicableForDryDock { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderType? OrderType { get; set; }
        public string OrderName { get; set; }
        public string SparePartTypeId { get; set; }
        public System.DateTime? DeliveryDate { get; set; }
        public EvraTo.DataServices.Shared.Contracts.Accounts.AuxiliaryDetail Auxiliaries { get; set; }
    }
}
