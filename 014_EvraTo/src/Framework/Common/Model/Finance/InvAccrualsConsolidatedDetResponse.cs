/*
 * Carries one accrual result per CoyId: a nullable amount, where null stays apart from 0, and a
 * posted flag that is false when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvAccrualsConsolidatedDetResponse
    {
        public string CoyId { get; set; }
        public decimal? InvAccrualsAmt { get; set; }
        public bool IsPostedAccrual { get; set; }
    }
}
