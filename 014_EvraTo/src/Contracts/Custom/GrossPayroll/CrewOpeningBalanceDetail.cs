/*
 * Carries one crew member's opening balance entry with a nullable OpeningBalance, a Remark and its
 * PPCId, PayId, PPHId and CrewId keys.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewOpeningBalanceDetail
    {
        public string PPCId { get; set; }

        public decimal? OpeningBalance { get; set; }
        public string PayId { get; set; }
        public string Remark { get;  set; }
        public string PPHId { get; set; }
        public string CrewId { get;  set; }
    }
}
