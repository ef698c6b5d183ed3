/*
 * Save result for a ledger closing schedule: a success flag and an error message.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveLedgerClosingScheduleReponse
    {
        public string ErrorMsg { get; set; }
        public bool IsSuccess { get; set; }
    }
}
