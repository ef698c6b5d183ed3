/*
 * One sales invoice awaiting approval, with its amount, invoice date and due date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class VesSalesInvAwaitingApprovalRes
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public string InvoiceId { get; set; }
        public decimal? Amount { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Two currency codes travel together: CurId sits beside Amount, and CoyCurr gives the
        /// company's currency.
        /// </summary>
        public string CurId { get; set; }
        public string CoyCurr { get; set; }
    }
}
