using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget crew item, as its views show and edit it.
    /// </summary>
    public class BudgetCrewItemViewModel : BaseEntityWrapper<BudgetCrewItem>
    {
        #region Constructors

        public BudgetCrewItemViewModel(BudgetCrewItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public BudgetCrewItemViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetCrewItem.BdgCompletionStatus"/>
        /// </summary>
        public string BdgCompletionStatus
        {
            get { return Entity != null ? Entity.BdgCompletionStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BdgCompletionStatus, value))
                {
                    Entity.BdgCompletionStatus = value;
                    RaisePropertyChanged(() => BdgCompletionStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
