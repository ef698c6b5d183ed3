/*
 * Groups an order's delivery details with superintendent and vessel contact names and email
 * addresses, all plain strings with no format checks.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class OrderCommunicationDetail
    {
        public OrderDeliveryDetails DeliveryDetail { get; set; }
        public string SuperintendentFirstName { get; set; }
        public string SuperintendentLastName { get; set; }
        public string SuperintendenEmailId { get; set; }
        public string VesselRecipientName { get; set; }
        public string VesselEmailId { get; set; }
    }
}
