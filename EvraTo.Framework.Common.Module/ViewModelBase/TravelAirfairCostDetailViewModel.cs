using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="TravelAirfairCostDetail"/> for the pages that list and show it.
    /// </summary>
    public class TravelAirfairCostDetailViewModel : BaseEntityWrapper<TravelAirfairCostDetail>
    {
        #region Constructors

        public TravelAirfairCostDetailViewModel(TravelAirfairCostDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new TravelAirfairCostDetail(), context, isNew)
        {
        }

        public TravelAirfairCostDetailViewModel()
            : base(new TravelAirfairCostDetail(), null, false)
        {
        }

        #endregion
    }
}
