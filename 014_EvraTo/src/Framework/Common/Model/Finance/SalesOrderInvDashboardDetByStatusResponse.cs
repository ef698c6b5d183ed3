/*
 * One dashboard row of sales invoices by status: company, currency, invoice id, customer company
 * name, order and voucher numbers, project code, a total and three dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesOrderInvDashboardDetByStatusResponse
    {
        public string CoyId { get; set; }
        public string Cur { get; set; }
        public string InvId { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string CompanyName { get; set; }
        public string OrderNo { get; set; }
        /// <summary>
        /// Non-nullable decimal, so an unset total reads as zero while the nullable dates stay
        /// null.
        /// </summary>
        public decimal InvoiceTotal { get; set; }
        public DateTime? IssueDate { get; set; }
        public string VoucherNo { get; set; }
        public string ProjectCode { get; set; }
        public DateTime? DueDate { get; set; }
    }
}
