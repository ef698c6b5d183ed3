/*
 * Delivery target for issuing an order. Company and port are nested objects rather than flat ids,
 * alongside a date, transport mode, notes and an address id.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class OrderDetailsForIssueOrder
    {
        public CompanyDetails DeliveryToCompany { get; set; }
        public PortDetail PortDetails { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public Lookup TransportMode { get; set; }
        public string Notes { get; set; }
        public string DeliveryAddressId { get; set; }
    }
}
