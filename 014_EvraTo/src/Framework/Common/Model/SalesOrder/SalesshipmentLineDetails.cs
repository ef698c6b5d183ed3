/*
 * One sales order line as shown for shipping: line id, price and discount, line number, product
 * and component data, status fields, and ordered against shipped quantity with a ship date.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SalesshipmentLineDetails
    {

        public string SorId { get; set; }
        public decimal? SorUnitPrice { get; set; }

        public decimal? SorDiscount { get; set; }

        public int? SorLineNo { get; set; }

        public string EpiId { get; set; }

        public string InventoryName { get; set; }

        public string MunId { get; set; }

        public string MakerReferenceNo { get; set; }

        public string EppId { get; set; }
        public string ComponentName { get; set; }
        public string SorText { get; set; }

        public string SorStatusId { get; set; }
        public string SorStatusName { get; set; }
        public string SorStatusDesc { get; set; }
        /// <summary>
        /// Both quantities are nullable ints, so null means not known rather than zero.
        /// </summary>
        public int? OrderedQty { get; set; }

        public int? ShipQty { get; set; }
        public DateTime? ShipDate { get; set; }
    }
}
