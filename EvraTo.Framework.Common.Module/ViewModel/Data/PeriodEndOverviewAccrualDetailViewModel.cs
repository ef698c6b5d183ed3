using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// An accounting company's row of the period end accruals overview: its accrued, received and
    /// not received amounts and the dates of its last accruals.
    /// </summary>
    public class PeriodEndOverviewAccrualDetailViewModel : BaseScrollItem<PeriodEndOverviewAccrualDetail>
    {
        public PeriodEndOverviewAccrualDetailViewModel()
            : base(new PeriodEndOverviewAccrualDetail())
        {
        }

        public PeriodEndOverviewAccrualDetailViewModel(PeriodEndOverviewAccrualDetail entity, INavigationContext context)
            : base(entity, context)
        {
        }

        public string AccountingCompanyId => Entity?.AccountingCompanyId;

        public string VesselName => Entity?.VesselName;

        public string Currency => Entity?.Currency;
    }
}
