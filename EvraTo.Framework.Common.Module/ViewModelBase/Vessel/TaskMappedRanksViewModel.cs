using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Vessel
{
    /// <summary>
    /// A task mapped ranks, as its views show and edit it.
    /// </summary>
    public class TaskMappedRanksViewModel : BaseEntityWrapper<TaskMappedRanks>
    {
        #region Constructors

        public TaskMappedRanksViewModel(TaskMappedRanks entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
