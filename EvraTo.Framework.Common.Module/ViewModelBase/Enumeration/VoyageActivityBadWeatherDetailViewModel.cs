using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Enumeration
{
    /// <summary>
    /// A voyage activity bad weather detail, as its views show and edit it.
    /// </summary>
    public class VoyageActivityBadWeatherDetailViewModel : BaseEntityWrapper<VoyageActivityBadWeatherDetail>
    {
        #region Constructors

        public VoyageActivityBadWeatherDetailViewModel(VoyageActivityBadWeatherDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
