/*
 * Flattens one order line with its vessel, status fields, enquired quantity, dates, expected
 * location and port. RodQtyEnquired and OrdDateEntered are not nullable, so they read 0 and
 * DateTime.MinValue when unset, while OrdDateExpectDelivery stays null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class PoOrdlineDetails
    {
        public string VesId { get; set; }
        public string VivId { get; set; }
        public string CoyId { get; set; }
        public string OrdOrderNo { get; set; }
        public string OrdStatus { get; set; }
        public int RodQtyEnquired { get; set; }
        public DateTime? OrdDateExpectDelivery { get; set; }
        public string OrdOrderStatus { get; set; }
        public DateTime OrdDateEntered { get; set; }
        public string OrdExpectLocation { get; set; }
        public string OrdPort { get; set; }
    }
}
