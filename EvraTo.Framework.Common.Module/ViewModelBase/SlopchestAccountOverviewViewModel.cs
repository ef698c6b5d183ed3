/*
 * Wraps one SlopchestAccountOverview entity so views can bind its four decimal amounts, each read
 * from and written to the entity. Every amount setter follows the same order: compare, write the
 * entity, raise the change notice, then call AddConditionalIsDirty; an unchanged value does none
 * of these. Value alone lives on the view model, not the entity, so writing it is not stored in
 * the entity and skips the dirty call.
 */
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A slopchest account overview, as its views show and edit it.
    /// </summary>
    public class SlopchestAccountOverviewViewModel : BaseEntityWrapper<SlopchestAccountOverview>
    {
        #region Constructors

        public SlopchestAccountOverviewViewModel(SlopchestAccountOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the entity-taking base constructor; while Entity is null the amount
        /// getters return 0 and their setters do nothing.
        /// </summary>
        public SlopchestAccountOverviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SlopchestAccountOverview.CommissionOnSlopchest"/>
        /// </summary>
        public decimal CommissionOnSlopchest
        {
            get { return Entity != null ? Entity.CommissionOnSlopchest : default(decimal); }
            set
            {
                // decimal equality compares value, not scale: with 10 stored, setting 10.00 counts
                // as no change, so no notice is raised.
                if (Entity != null && !Equals(Entity.CommissionOnSlopchest, value))
                {
                    // The entity is written before the notice so that listeners reading the
                    // property see the new amount.
                    Entity.CommissionOnSlopchest = value;
                    RaisePropertyChanged(() => CommissionOnSlopchest);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestAccountOverview.OnChartererAccount"/>
        /// </summary>
        public decimal OnChartererAccount
        {
            get { return Entity != null ? Entity.OnChartererAccount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.OnChartererAccount, value))
                {
                    Entity.OnChartererAccount = value;
                    RaisePropertyChanged(() => OnChartererAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestAccountOverview.OnOwnerAccount"/>
        /// </summary>
        public decimal OnOwnerAccount
        {
            get { return Entity != null ? Entity.OnOwnerAccount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.OnOwnerAccount, value))
                {
                    Entity.OnOwnerAccount = value;
                    RaisePropertyChanged(() => OnOwnerAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SlopchestAccountOverview.TransferTogalley"/>
        /// </summary>
        public decimal TransferTogalley
        {
            get { return Entity != null ? Entity.TransferTogalley : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.TransferTogalley, value))
                {
                    Entity.TransferTogalley = value;
                    RaisePropertyChanged(() => TransferTogalley);
                    AddConditionalIsDirty();
                }
            }
        }

        private decimal _value;
        /// <summary>
        /// The figure of one bar of the overview chart.
        /// </summary>
        public decimal Value
        {
            get { return _value; }
            // Set stores the figure and notifies views of Value; unlike the amount setters it does
            // not call AddConditionalIsDirty.
            set { Set(() => Value, ref _value, value); }
        }

        #endregion
    }
}
