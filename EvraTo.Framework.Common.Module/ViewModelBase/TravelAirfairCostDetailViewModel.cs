using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel airfair cost detail, as its views show and edit it.
    /// </summary>
    public class TravelAirfairCostDetailViewModel : BaseEntityWrapper<TravelAirfairCostDetail>
    {
        #region Constructors

        public TravelAirfairCostDetailViewModel(TravelAirfairCostDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
