/*
 * Describes one sales order line: the order and company ids, EpiId and EppId, quantity, unit price
 * and discount, the account, the coding fields from SorVessel to SorHdmc3, the line number, text,
 * status and delivery date, and four extra quantity counts.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    //REQ-SOL-1634
    public class SalesOrderLineDetails
    {
        public string SorId { get; set; }
        public string CoyId { get; set; }
        public string SloOrderNo { get; set; }
        public string EpiId { get; set; }
        public string EppId { get; set; }
        /// <summary>
        /// Quantities are nullable integers, so they cannot hold fractional amounts, and an unset
        /// quantity stays null.
        /// </summary>
        public int? SorQuantity { get; set; }
        public decimal? SorUnitPrice { get; set; }
        public decimal? SorDiscount { get; set; }
        public string AccId { get; set; }
        public string SorVessel { get; set; }
        public string SorDepartment { get; set; }
        public string SorEmployee { get; set; }
        public string SorProject { get; set; }
        public string SorGroup { get; set; }
        public string SorExpense { get; set; }
        public string SorAux7 { get; set; }
        public string SorAux8 { get; set; }
        public string SorAux9 { get; set; }
        public string SorHdmc1 { get; set; }
        public string SorHdmc3 { get; set; }
        public int? SorLineNo { get; set; }
        public string SorText { get; set; }
        public string SorStatus { get; set; }
        public DateTime? SorDeliveryDate { get; set; }

        //SOL-4118
        public int? RequestedQty { get; set; }
        public int? OrderedQty { get; set; }
        public int? ReceivedQty { get; set; }
        public int? PrevReceivedQty { get; set; }
    }
}
