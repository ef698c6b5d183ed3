/*
 * Wraps a budget BidRequestDetailToCreateOption so views can bind to and edit its two integer
 * counts. Each setter writes to the entity only when one is held and the value differs, then
 * raises a change notice and calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A bid request detail to create option, as its views show and edit it.
    /// </summary>
    public class BidRequestDetailToCreateOptionViewModel : BaseEntityWrapper<BidRequestDetailToCreateOption>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The caller's dirty-marking and delete-confirmation choices go
        /// to the base, and the third base argument is fixed at false.
        /// </summary>
        public BidRequestDetailToCreateOptionViewModel(BidRequestDetailToCreateOption entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="BidRequestDetailToCreateOption.CrewComplementCount"/>
        /// </summary>
        public int CrewComplementCount
        {
            // With no entity held this reads 0, so a view cannot tell a missing entity from a real
            // count of zero.
            get { return Entity != null ? Entity.CrewComplementCount : default(int); }
            set
            {
                // Setting an equal count, or setting anything while Entity is null, does nothing
                // and raises no notice.
                if (Entity != null && !Equals(Entity.CrewComplementCount, value))
                {
                    Entity.CrewComplementCount = value;
                    RaisePropertyChanged(() => CrewComplementCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BidRequestDetailToCreateOption.BudgetDetailsCount"/>
        /// </summary>
        public int BudgetDetailsCount
        {
            get { return Entity != null ? Entity.BudgetDetailsCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetDetailsCount, value))
                {
                    Entity.BudgetDetailsCount = value;
                    RaisePropertyChanged(() => BudgetDetailsCount);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
