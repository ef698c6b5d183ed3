using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A component of a vessel's component hierarchy.
    /// </summary>
    public class ComponentHierarchyResponseViewModel : BaseEntityWrapper<ComponentHierarchyResponse>
    {
        #region Constructors

        public ComponentHierarchyResponseViewModel(ComponentHierarchyResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
