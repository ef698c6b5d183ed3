/*
 * Carries an account id and a description text as filter values.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class GetAccountsForMTSRequest
    {
        public string AccountId { get; set; }
        public string AccDescription { get; set; }
    }
}
