/*
 * One step in a sales order's status history: status id and text, who recorded it, and local and
 * UTC times.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesOrderTrackerDetailsResponse
    {
        public string StatusId { get; set; }

        public string StatusDesc { get; set; }

        public DateTime CreatedOn { get; set; } //Created Date

        public string CreatedBy { get; set; } //Created/Completed by Name

        public DateTime CreatedOnUTC { get; set; }
    }
}
