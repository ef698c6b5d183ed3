/*
 * Delivery target for issuing an entity order: company id, name and type id as flat strings, plus
 * a date, a transport mode lookup, notes and an address id.
 */
using System;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class OrderDetailsForEntityIssueOrder
    {
        public string DeliveryToCompanyId { get; set; }
        public string DeliveryToCompanyName { get; set; }
        public string DeliveryToCompanyTypeId { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public Lookup TransportMode { get; set; }
        public string Notes { get; set; }
        public string DeliveryAddressId { get; set; }
    }
}
