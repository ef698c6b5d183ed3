/*
 * Carries two account strings, FromAccount and ToAccount, as a plain settable object.
 */
namespace EvraTo.Framework.Common.Model
{
    public class AccountDetailsRequest
    {
        public string FromAccount { get; set; }
        public string ToAccount { get; set; }
    }
}
