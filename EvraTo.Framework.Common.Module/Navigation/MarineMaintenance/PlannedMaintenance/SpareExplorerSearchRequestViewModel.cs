using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance.PlannedMaintenance
{
    /// <summary>
    /// A spare explorer search request, as its views show and edit it.
    /// </summary>
    public class SpareExplorerSearchRequestViewModel : BaseEntityWrapper<SpareExplorerSearchRequest>
    {
        #region Constructors

        public SpareExplorerSearchRequestViewModel(SpareExplorerSearchRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty spare explorer search request; the caller fills it in.
        /// </summary>
        public SpareExplorerSearchRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new SpareExplorerSearchRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public SpareExplorerSearchRequestViewModel()
        {
        }

        #endregion
    }
}
