/*
 * Wraps the filter for a previous budget search so a page can bind to it. Properties in the
 * Properties region read and write the PreviousBudgetFilter entity. On a real change each setter
 * writes the entity, calls AddConditionalIsDirty and only then raises the change notice. The
 * Defaults region keeps BudgetDate, BudgetBuiltDate and DeadWeight in the wrapper's own fields,
 * and nothing here copies them into the entity, so code that needs them must read them from the
 * wrapper.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="PreviousBudgetFilter"/> for the page that fills it in and sends it.
    /// </summary>
    public class PreviousBudgetFilterViewModel : BaseEntityWrapper<PreviousBudgetFilter>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty one, so the base never receives null. The third
        /// argument is false here, unlike the new-item constructor below, which passes true.
        /// </summary>
        public PreviousBudgetFilterViewModel(PreviousBudgetFilter entity, INavigationContext context)
            : base(entity ?? new PreviousBudgetFilter(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; <paramref name="isStartMarkingDirty"/> false keeps its filling in
        /// from marking it dirty.
        /// </summary>
        public PreviousBudgetFilterViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new PreviousBudgetFilter(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes no navigation context; the base gets a fresh empty filter and false.
        /// </summary>
        public PreviousBudgetFilterViewModel()
            : base(new PreviousBudgetFilter(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PreviousBudgetFilter.IsCopyFromActual"/>
        /// </summary>
        public bool IsCopyFromActual
        {
            get { return Entity != null ? Entity.IsCopyFromActual : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCopyFromActual, value))
                {
                    Entity.IsCopyFromActual = value;
                    AddConditionalIsDirty();
                    // AddConditionalIsDirty has already run when this notice goes out, the reverse
                    // of the order in the other wrappers' setters.
                    RaisePropertyChanged(() => IsCopyFromActual);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.ViewId"/>
        /// </summary>
        public string ViewId
        {
            get { return Entity?.ViewId; }
            set
            {
                // Strings compare ordinally and case-sensitively, and null is not equal to an
                // empty string. Setting "" where null is stored counts as a change and goes
                // through AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ViewId, value))
                {
                    Entity.ViewId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ViewId);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.BudgetOptionID"/>
        /// </summary>
        public string BudgetOptionID
        {
            get { return Entity?.BudgetOptionID; }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetOptionID, value))
                {
                    Entity.BudgetOptionID = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => BudgetOptionID);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.IsFromFinance"/>
        /// </summary>
        public bool IsFromFinance
        {
            get { return Entity != null ? Entity.IsFromFinance : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFromFinance, value))
                {
                    Entity.IsFromFinance = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => IsFromFinance);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.VesTypeID"/>
        /// </summary>
        public string VesTypeID
        {
            get { return Entity?.VesTypeID; }
            set
            {
                if (Entity != null && !Equals(Entity.VesTypeID, value))
                {
                    Entity.VesTypeID = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => VesTypeID);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.VesSubGrpID"/>
        /// </summary>
        public string VesSubGrpID
        {
            get { return Entity?.VesSubGrpID; }
            set
            {
                if (Entity != null && !Equals(Entity.VesSubGrpID, value))
                {
                    Entity.VesSubGrpID = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => VesSubGrpID);
                }
            }
        }

        /// <summary>
        /// <see cref="PreviousBudgetFilter.ClientId"/>
        /// </summary>
        public string ClientId
        {
            get { return Entity?.ClientId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ClientId);
                }
            }
        }
        #endregion

        #region Defaults

        /// <summary>
        /// Starts null, since no constructor here sets it. Like the two fields below, it is not
        /// part of the PreviousBudgetFilter entity.
        /// </summary>
        private System.DateTime? _budgetDate;

        /// <summary>
        /// The budget year the search starts from.
        /// </summary>
        public System.DateTime? BudgetDate
        {
            get { return _budgetDate; }
            set { Set(() => BudgetDate, ref _budgetDate, value); }
        }

        private System.DateTime? _budgetBuiltDate;

        /// <summary>
        /// The vessel's built year the search starts from.
        /// </summary>
        public System.DateTime? BudgetBuiltDate
        {
            get { return _budgetBuiltDate; }
            set { Set(() => BudgetBuiltDate, ref _budgetBuiltDate, value); }
        }

        /// <summary>
        /// Starts at 0 rather than null, so an unset deadweight can't be told apart from a real 0.
        /// </summary>
        private float _deadWeight;

        /// <summary>
        /// The vessel's deadweight the search starts from.
        /// </summary>
        public float DeadWeight
        {
            get { return _deadWeight; }
            set { Set(() => DeadWeight, ref _deadWeight, value); }
        }

        #endregion
    }
}
