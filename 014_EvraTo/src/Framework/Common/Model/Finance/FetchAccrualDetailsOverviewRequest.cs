/*
 * Pairs the caller's UserMenuItem with an AccrualTypes choice, whereas
 * EntityAccrualDetailsOverviewRequest passes user and CoyId strings.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FetchAccrualDetailsOverviewRequest
    {
        public UserMenuItem UserMenuItem { get; set; }
        public AccrualTypes AccrualType { get; set; }
    }
}
