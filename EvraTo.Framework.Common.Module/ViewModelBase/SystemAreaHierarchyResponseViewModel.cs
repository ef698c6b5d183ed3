using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A system area hierarchy response, as its views show and edit it.
    /// </summary>
    public class SystemAreaHierarchyResponseViewModel : BaseEntityWrapper<SystemAreaHierarchyResponse>
    {
        #region Constructors

        public SystemAreaHierarchyResponseViewModel(SystemAreaHierarchyResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
