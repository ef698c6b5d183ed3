/*
 * Response row for one service on a vessel component. It gives the component and inventory ids,
 * system area, service name and unit, description, maker, designer, serial number, position and
 * class code, plus nullable last service and warranty dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class ServicesForOrderResponse
    {
        public string VesInventoryId { get; set; }

        public string ComponentName { get; set; }

        public string ComponentId { get; set; }

        public string SystemAreaId { get; set; }

        public string ServiceName { get; set; }

        public string ServiceUnit { get; set; }

        public DateTime? LastServiceDate { get; set; }

        public string Description { get; set; }

        public DateTime? WarrantyDate { get; set; }

        public string Position { get; set; }

        public string ClassCode { get; set; }

        public string Maker { get; set; }

        public string Designer { get; set; }

        public string SerialNumber { get; set; }
    }
}
