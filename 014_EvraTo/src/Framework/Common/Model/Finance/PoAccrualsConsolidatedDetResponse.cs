/*
 * Purchase order accrual totals per CoyId in CoyCurr, split into received and not-received
 * amounts, all nullable, plus two flags that are false when unset.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class PoAccrualsConsolidatedDetResponse
    {
        public string CoyId { get; set; }
        public string CoyCurr { get; set; }
        public decimal? ReceivedAmount { get; set; }
        public decimal? NotReceivedAmount { get; set; }
        /// <summary>
        /// The class does not compute PoAccrualsAmt from the two parts; it holds whatever the
        /// producer sets.
        /// </summary>
        public decimal? PoAccrualsAmt { get; set; }
        public bool IsPostedAccrual { get; set; }
        public bool PoReceivedOnly { get; set; }
    }
}
