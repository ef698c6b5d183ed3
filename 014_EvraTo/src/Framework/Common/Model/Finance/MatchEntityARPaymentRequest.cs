/*
 * Request payload wrapping a MatchEntityARDetail together with a RefetchAfterSave flag that
 * defaults to false.
 */
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class MatchEntityARPaymentRequest
    {
        public MatchEntityARDetail Request { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
