using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Costing
{
    /// <summary>
    /// A crew seniority assum detail, as its views show and edit it.
    /// </summary>
    public class CrewSeniorityAssumDetailViewModel : BaseEntityWrapper<CrewSeniorityAssumDetail>
    {
        #region Constructors

        public CrewSeniorityAssumDetailViewModel()
        {
        }

        public CrewSeniorityAssumDetailViewModel(CrewSeniorityAssumDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
