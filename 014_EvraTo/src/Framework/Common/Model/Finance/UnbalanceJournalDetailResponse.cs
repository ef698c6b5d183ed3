/*
 * Reports one unbalanced journal: company, voucher, journal type, company currency, and the
 * balance difference as a double.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class UnbalanceJournalDetailResponse
    {
        public string COY_ID { get; set; }
        public string Glt_Voucher { get; set; }
        public double BalanceDifference { get; set; }
        public string JRN_TYPE { get; set; }
        public string CoyCurrency { get; set; }
    }
}
