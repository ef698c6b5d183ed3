using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// One row per company in the consolidation; IsParentCoy marks the parent among them.
    /// </summary>
    public class AccrualsConsolidatedDetResponse
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
        public bool IsParentCoy { get; set; }
        public string CurId { get; set; }
        /// <summary>
        /// Invoice and order accruals are kept as separate totals in the currency named by CurId.
        /// </summary>
        public decimal InvAccrualsAmt { get; set; }
        public decimal PoAccrualsAmt { get; set; }
        /// <summary>
        /// Null when no accrual of that kind has been run for the company.
        /// </summary>
        public DateTime? LastPoAccrualDate { get; set; }
        public DateTime? LastInvAccrualDate { get; set; }
        /// <summary>
        /// This property has bean implemented for checking accrualy is posted or not
        /// </summary>
        public bool IsPostedAccrual { get; set; }
    }
}
