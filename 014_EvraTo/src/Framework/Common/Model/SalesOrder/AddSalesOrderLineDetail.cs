/*
 * One sales order line to add: product ids, line number, quantity, unit price, discount percent
 * and total, plus account and auxiliary details.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class AddSalesOrderLineDetail
    {
        public string SorId { get; set; }
        public string EpiId { get; set; }
        public string EppId { get; set; }
        public int? OrderLineNumber { get; set; }
        public int? Quantity { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? DiscountPercent { get; set; }
        /// <summary>
        /// TotalCost is supplied by the caller; nothing here computes it from quantity, price and
        /// discount.
        /// </summary>
        public decimal? TotalCost { get; set; }
        public string AccId { get; set; }
        public AuxiliaryDetail AuxiliaryDetail { get; set; }
        public string SorText { get; set; }

    }
}
