using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A buyer's order counts by status, as the purchasing manager's cards list them.
    /// </summary>
    public class BuyerOrdersSummaryViewModel : BaseEntityWrapper<BuyerOrdersSummary>
    {
        public BuyerOrdersSummaryViewModel(BuyerOrdersSummary entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, false, true)
        {
        }
    }
}
