/*
 * Lists a delivery company's name, nullable company type, address parts, telephone, fax and email,
 * with expected and received dates and the order's current and previous status.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The company an order is delivered to, with its address and contacts.
    /// </summary>
    public class OrderDeliveryDetails
    {
        public string CompanyName { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum? CompanyType { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string State { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public System.DateTime? ExpectedDate { get; set; }
        public System.DateTime? ReceivedDate { get; set; }
        /// <summary>
        /// Both statuses are nullable, so either can be absent independently of the other.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? OrderStatus { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus? OrderPreviousStatus { get; set; }
    }
}
