using EvraTo.Framework.Common.Model.Marine.VesselDashboard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.VesselDashboard
{
    /// <summary>
    /// A voyage reporting, as its views show and edit it.
    /// </summary>
    public class VoyageReportingViewModel : BaseEntityWrapper<VoyageReporting>
    {
        #region Constructors

        public VoyageReportingViewModel(VoyageReporting entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public VoyageReportingViewModel()
        {
        }

        #endregion
    }
}
