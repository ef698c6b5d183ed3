/*
 * Request payload bundling a UserMenuItem with two enum selections, a period and a module. Either
 * enum falls back to its zero member if unset, and UserMenuItem stays null unless assigned.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetPeriodEndOverviewListPagedRequest
    {
        public UserMenuItem UserMenuItem { get; set; }        
        public PeriodEndProcessOverviewPeriod SelectedPeriod { get; set; }
        public PeriodEndProcessOverviewModule SelectedModule { get; set; }
    }
}
