/*
 * Wraps one BudgetCrewItem entity for binding, exposing four of its string values through
 * write-through properties. Each setter ignores the write when Entity is null or the value is
 * unchanged; otherwise it stores the value, notifies and calls AddConditionalIsDirty.
 */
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

        /// <summary>
        /// Passes false as the third base argument, matching the other existing-entity wrappers.
        /// </summary>
        public BudgetCrewItemViewModel(BudgetCrewItem entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// No setup; the string properties then read as null whenever Entity is null.
        /// </summary>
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
                // Status text is compared ordinally, so a value differing only in case counts as a
                // change and reaches AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.BdgCompletionStatus, value))
                {
                    Entity.BdgCompletionStatus = value;
                    RaisePropertyChanged(() => BdgCompletionStatus);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="BudgetCrewItem.CtsId"/>
        /// </summary>
        public string CtsId
        {
            // CtsId and CtsName are separate entity values; setting one does not update the other
            // here.
            get { return Entity != null ? Entity.CtsId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CtsId, value))
                {
                    // The entity field is set first, then notification and the dirty call follow.
                    Entity.CtsId = value;
                    RaisePropertyChanged(() => CtsId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetCrewItem.CtsName"/>
        /// </summary>
        public string CtsName
        {
            get { return Entity != null ? Entity.CtsName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CtsName, value))
                {
                    Entity.CtsName = value;
                    RaisePropertyChanged(() => CtsName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetCrewItem.AccountId"/>
        /// </summary>
        public string AccountId
        {
            // Assigning null over an existing AccountId is a change and is written through like
            // any other value.
            get { return Entity != null ? Entity.AccountId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
