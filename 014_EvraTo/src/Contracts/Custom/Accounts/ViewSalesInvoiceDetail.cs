/*
 * One sales invoice row for display: header id, company, voucher, status, supplier invoice, post
 * and paid dates, currency, two totals, InhApCoy and InhApVoucher, CmpName, amount paid and pay
 * run number.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ViewSalesInvoiceDetail
    {
       public string InhId { get; set; }
        public string CoyId { get; set; }
        public string InhVoucher { get; set; }
        /// <summary>
        /// A short numeric status code whose values are not defined here.
        /// </summary>
        public short InhStatus { get; set; }
        public string InhSupInv { get; set; }
        public Nullable<DateTime> InhDatePost { get; set; }
        public Nullable<DateTime> InhDatePaid { get; set; }
        public string CurId { get; set; }
        /// <summary>
        /// Both totals are nullable decimals, so a missing total stays null rather than zero.
        /// </summary>
        public Nullable<decimal> InhTotalCurr { get; set; }
        public Nullable<decimal> InhTotalBase { get; set; }
        public string InhApCoy { get; set; }
        public string InhApVoucher { get; set; }
        public string CmpName { get; set; }
        public Nullable<decimal> AmountPaid { get; set; }
        public string InvPayrunNo { get; set; }
    }
}
