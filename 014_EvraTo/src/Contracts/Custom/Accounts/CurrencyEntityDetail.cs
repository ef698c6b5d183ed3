/*
 * Mirrors one currency row with CntId, description, CurFtcode and flags. Most flags are nullable,
 * so null stays apart from false or 0, but CurUseEuro is a plain byte that defaults to 0.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CurrencyEntityDetail
    {
        public string CntId { get; set; }
        public System.Nullable<bool> CurActive { get; set; }
        public System.Nullable<byte> CurDailyUpdate { get; set; }
        public string CurDesc { get; set; }
        public string CurFtcode { get; set; }
        public string CurId { get; set; }
        public System.Nullable<bool> CurIsAuthorised { get; set; }
        public byte CurUseEuro { get; set; }
    }
}
