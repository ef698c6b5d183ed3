/*
 * Exposes a company vessel budget entity to views. Three of its fields can be edited through this
 * wrapper and five are read only. Each editable setter writes straight through to the wrapped
 * entity, then raises a change notice for its own property, then calls AddConditionalIsDirty, so a
 * listener that reads the getter already sees the new value. Every getter and setter checks the
 * entity for null first, so with no entity the getters return default values and the setters do
 * nothing.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company vessel budget, as its views show and edit it.
    /// </summary>
    public class CompanyVesselBudgetViewModel : BaseEntityWrapper<CompanyVesselBudget>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing budget. The third argument to the base is fixed at false, and the two
        /// flags are passed on as given.
        /// </summary>
        public CompanyVesselBudgetViewModel(CompanyVesselBudget entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyVesselBudget.BudgetStartDate"/>
        /// </summary>
        public DateTime BudgetStartDate
        {
            // Returns default(DateTime), not an exception, when no entity is wrapped.
            get { return Entity != null ? Entity.BudgetStartDate : default(DateTime); }
            set
            {
                // The static Equals compares DateTime values by ticks only. A value that differs
                // from the stored one only in its Kind counts as unchanged, so it neither notifies
                // nor marks the budget dirty.
                if (Entity != null && !Equals(Entity.BudgetStartDate, value))
                {
                    Entity.BudgetStartDate = value;
                    RaisePropertyChanged(() => BudgetStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyVesselBudget.YtdAmount"/>
        /// </summary>
        public decimal YtdAmount
        {
            get { return Entity != null ? Entity.YtdAmount : default(decimal); }
            set
            {
                // Decimal equality ignores scale: setting 5.00 when 5.0 is stored counts as no
                // change, so the stored scale is kept and nothing is raised.
                if (Entity != null && !Equals(Entity.YtdAmount, value))
                {
                    Entity.YtdAmount = value;
                    RaisePropertyChanged(() => YtdAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyVesselBudget.BudgetStartEnd"/>
        /// </summary>
        public DateTime BudgetStartEnd
        {
            get { return Entity != null ? Entity.BudgetStartEnd : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetStartEnd, value))
                {
                    Entity.BudgetStartEnd = value;
                    RaisePropertyChanged(() => BudgetStartEnd);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="CompanyVesselBudget.BudgetAmountAllocated"/>
        /// </summary>
        public decimal BudgetAmountAllocated
        {
            // The read-only figures have no setter, so views can't change them through this
            // wrapper and no change notice is raised for them here.
            get { return Entity != null ? Entity.BudgetAmountAllocated : default(decimal); }
        }

        /// <summary>
        /// <see cref="CompanyVesselBudget.BudgetActualSpend"/>
        /// </summary>
        public decimal BudgetActualSpend
        {
            get { return Entity != null ? Entity.BudgetActualSpend : default(decimal); }
        }

        /// <summary>
        /// <see cref="CompanyVesselBudget.TotalAccruals"/>
        /// </summary>
        public decimal TotalAccruals
        {
            get { return Entity != null ? Entity.TotalAccruals : default(decimal); }
        }

        /// <summary>
        /// <see cref="CompanyVesselBudget.BudgetStatus"/>
        /// </summary>
        public string BudgetStatus
        {
            get { return Entity != null ? Entity.BudgetStatus : default(string); }
        }

        /// <summary>
        /// <see cref="CompanyVesselBudget.BudgetDetailId"/>
        /// </summary>
        public string BudgetDetailId
        {
            get { return Entity != null ? Entity.BudgetDetailId : default(string); }
        }
    }
}
