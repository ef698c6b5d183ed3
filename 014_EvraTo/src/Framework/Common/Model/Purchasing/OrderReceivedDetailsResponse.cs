/*
 * Reports what was received for one ROD_ID: the quantity received, the damaged quantity with its
 * remark, the incorrect-item and poor-quality flags, and the receipt date. Each of these values
 * may be null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderReceivedDetailsResponse
    {
        public string ROD_ID { get; set; }

        public int? WOL_QtyRec { get; set; }

        public int? WOL_DamagedQty { get; set; }

        public string WOL_DamagedQtyRemark { get; set; }

        public bool? WOL_IncorrectItem { get; set; }

        public bool? WOL_PoorQuality { get; set; }

        public DateTime? WOL_DateReceived { get; set; }
    }
}
