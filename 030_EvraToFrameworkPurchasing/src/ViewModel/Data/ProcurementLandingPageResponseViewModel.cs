using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// A procurement landing page response (the vessel order summary), as the overview holds it.
    /// </summary>
    public class ProcurementLandingPageResponseViewModel : BaseEntityWrapper<ProcurementLandingPageResponse>
    {
        #region Constructors

        public ProcurementLandingPageResponseViewModel()
        {
        }

        public ProcurementLandingPageResponseViewModel(ProcurementLandingPageResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion
    }
}
