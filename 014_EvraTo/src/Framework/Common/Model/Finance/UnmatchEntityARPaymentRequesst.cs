/*
 * Wraps a MatchEntityARDetail with a RefetchAfterSave flag that defaults to false.
 */
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class UnmatchEntityARPaymentRequesst
    {
        public MatchEntityARDetail Request { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
