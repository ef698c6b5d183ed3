/*
 * A plain data holder with only auto-properties and no logic. The amounts and dates are nullable,
 * so a value that was never set stays null rather than reading as zero or DateTime.MinValue.
 */
using System;

namespace EvraTo.DataServices.Shared
{
    public class InvoiceForApprovalDetails
    {
        public string VesselName { get; set; }
        public string CoyId { get; set; }
        public string CmpName { get; set; }
        public string CurId { get; set; }
        public string InhOrder { get; set; }
        public decimal? InhTotalCurr { get; set; }
        public decimal? TotalUSDAmount { get; set; }
        public decimal? AmountGroupCurrency { get; set; }
        /// <summary>
        /// cntacc is a plain int, unlike the nullable amounts, so an unset count reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        public int cntacc { get; set; }
        public string maxacc { get; set; }
        public string InhVoucher { get; set; }
        public DateTime? InhDateSupInv { get; set; }
        public string JrnShortDesc { get; set; }
        public string AstOrigin { get; set; }
        public string VoyageNumber { get; set; }
        public string PortName { get; set; }
        public string AstId { get; set; }
        public string PONumber { get; set; }
        public string IncId { get; set; }
        public DateTime? InhDateSupPay { get; set; }
    }
}
