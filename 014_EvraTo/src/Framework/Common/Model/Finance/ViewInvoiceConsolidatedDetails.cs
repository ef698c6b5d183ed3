/*
 * One invoice row in a consolidated view: ids, voucher, status, supplier invoice, posted and paid
 * dates, currency totals, company name, amount paid and payrun number.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ViewInvoiceConsolidatedDetails
    {
        public string InhId { get; set; }
        public string CoyId { get; set; }
        public string InhVoucher { get; set; }
        /// <summary>
        /// InhStatus is a short code, not an enum, and this type gives no meaning to its values.
        /// </summary>
        public short InhStatus { get; set; }
        public string InhSupInv { get; set; }
        public DateTime? InhDatePost { get; set; }
        public DateTime? InhDatePaid { get; set; }
        public string CurId { get; set; }
        /// <summary>
        /// InhTotalCurr, InhTotalBase and AmountPaid are separate nullable decimals, and no balance
        /// is worked out here.
        /// </summary>
        public decimal? InhTotalCurr { get; set; }
        public decimal? InhTotalBase { get; set; }
        public string CmpName { get; set; }
        public decimal? AmountPaid { get; set; }
        public string InvPayrunNo { get; set; }
    }
}
