using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A procurement landing page order filter, as its views show and edit it.
    /// </summary>
    public class ProcurementLandingPageOrderFilterViewModel : BaseEntityWrapper<ProcurementLandingPageOrderFilter>
    {
        #region Constructors

        public ProcurementLandingPageOrderFilterViewModel()
        {
        }

        public ProcurementLandingPageOrderFilterViewModel(ProcurementLandingPageOrderFilter entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
