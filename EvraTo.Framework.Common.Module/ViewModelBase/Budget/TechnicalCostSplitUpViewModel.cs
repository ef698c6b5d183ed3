/*
 * Gives views a bindable, editable wrapper over a TechnicalCostSplitUp budget line. Each property
 * reads from the wrapped entity and falls back to the type's default when there is none. Each
 * setter writes only when an entity is present and the value differs, then raises the property
 * change and calls AddConditionalIsDirty. Some setters then call virtual hooks, all empty here,
 * that subclasses can override to react: Description, Remarks, Size, Quantity, UnitCost and
 * BudgetCompletionStatus. OnSaveCancelChanged is public, so callers outside the class can run it
 * too.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A technical cost split up, as its views show and edit it.
    /// </summary>
    public class TechnicalCostSplitUpViewModel : BaseEntityWrapper<TechnicalCostSplitUp>
    {
        #region Constructors

        /// <summary>
        /// isNew is always false here. The one-argument constructor chains to this one with a
        /// freshly created entity and default flags of true for marking dirty and for delete
        /// confirmation.
        /// </summary>
        public TechnicalCostSplitUpViewModel(TechnicalCostSplitUp entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A design-time row with no entity.
        /// </summary>
        public TechnicalCostSplitUpViewModel(INavigationContext navigationContext)
            : this(new TechnicalCostSplitUp(), navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.ChartTemplateId"/>
        /// </summary>
        public string ChartTemplateId
        {
            // With no entity, string properties read as null, numbers as 0 and flags as false.
            // Views bound to them then show empty or zero values.
            get { return Entity != null ? Entity.ChartTemplateId : default(string); }
            set
            {
                // Uses the static Equals, which handles null and compares strings ordinally and
                // case-sensitively. A case-only edit counts as a change; an identical value is
                // dropped with no notification, no dirty mark and no hook calls.
                if (Entity != null && !Equals(Entity.ChartTemplateId, value))
                {
                    Entity.ChartTemplateId = value;
                    RaisePropertyChanged(() => ChartTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.CostSplitUpId"/>
        /// </summary>
        public string CostSplitUpId
        {
            get { return Entity != null ? Entity.CostSplitUpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CostSplitUpId, value))
                {
                    Entity.CostSplitUpId = value;
                    RaisePropertyChanged(() => CostSplitUpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                    // The hooks run after the entity is updated, the change is raised and
                    // AddConditionalIsDirty is called. An override of DescriptionChanged therefore
                    // already reads the new Description from the entity.
                    DescriptionChanged();
                    // Runs after DescriptionChanged, so anything DescriptionChanged changes is
                    // already in place when the save/cancel hook runs.
                    OnSaveCancelChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.OperationalCost"/>
        /// </summary>
        public decimal OperationalCost
        {
            get { return Entity != null ? Entity.OperationalCost : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.OperationalCost, value))
                {
                    Entity.OperationalCost = value;
                    RaisePropertyChanged(() => OperationalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.Year"/>
        /// </summary>
        public int Year
        {
            get { return Entity != null ? Entity.Year : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Year, value))
                {
                    Entity.Year = value;
                    RaisePropertyChanged(() => Year);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.Cost"/>
        /// </summary>
        public decimal Cost
        {
            get { return Entity != null ? Entity.Cost : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.Cost, value))
                {
                    Entity.Cost = value;
                    RaisePropertyChanged(() => Cost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.PreviousBudgetCost"/>
        /// </summary>
        public decimal PreviousBudgetCost
        {
            get { return Entity != null ? Entity.PreviousBudgetCost : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.PreviousBudgetCost, value))
                {
                    Entity.PreviousBudgetCost = value;
                    RaisePropertyChanged(() => PreviousBudgetCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                    // Remarks is one of the edits that calls the save/cancel hook. Most other
                    // properties, such as Cost and Year, do not call it.
                    OnSaveCancelChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.IsPosting"/>
        /// </summary>
        public bool IsPosting
        {
            get { return Entity != null ? Entity.IsPosting : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsPosting, value))
                {
                    Entity.IsPosting = value;
                    RaisePropertyChanged(() => IsPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.TemplateLevel"/>
        /// </summary>
        public double TemplateLevel
        {
            // TemplateLevel is a double compared through boxed Equals. Two values that differ only
            // by rounding noise count as different and mark the row dirty.
            get { return Entity != null ? Entity.TemplateLevel : default(double); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateLevel, value))
                {
                    Entity.TemplateLevel = value;
                    RaisePropertyChanged(() => TemplateLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.ParentChartTemplateId"/>
        /// </summary>
        public string ParentChartTemplateId
        {
            get { return Entity != null ? Entity.ParentChartTemplateId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentChartTemplateId, value))
                {
                    Entity.ParentChartTemplateId = value;
                    RaisePropertyChanged(() => ParentChartTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.IsSplitUp"/>
        /// </summary>
        public bool IsSplitUp
        {
            get { return Entity != null ? Entity.IsSplitUp : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSplitUp, value))
                {
                    Entity.IsSplitUp = value;
                    RaisePropertyChanged(() => IsSplitUp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.IsNewlyAdded"/>
        /// </summary>
        public bool IsNewlyAdded
        {
            get { return Entity != null ? Entity.IsNewlyAdded : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsNewlyAdded, value))
                {
                    Entity.IsNewlyAdded = value;
                    RaisePropertyChanged(() => IsNewlyAdded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    // Only sets the entity flag and marks the row dirty. Nothing in this class
                    // removes the row from any list when IsDeleted becomes true.
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.BudgetSummaryId"/>
        /// </summary>
        public string BudgetSummaryId
        {
            get { return Entity != null ? Entity.BudgetSummaryId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetSummaryId, value))
                {
                    Entity.BudgetSummaryId = value;
                    RaisePropertyChanged(() => BudgetSummaryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.BudgetSummaryAccountCode"/>
        /// </summary>
        public string BudgetSummaryAccountCode
        {
            get { return Entity != null ? Entity.BudgetSummaryAccountCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetSummaryAccountCode, value))
                {
                    Entity.BudgetSummaryAccountCode = value;
                    RaisePropertyChanged(() => BudgetSummaryAccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.Quantity"/>
        /// </summary>
        public string Quantity
        {
            get { return Entity != null ? Entity.Quantity : default(string); }
            set
            {
                // Quantity is a string, so it is compared as text: "2" and "2.0" count as
                // different values and both trigger the hooks below.
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                    // This hook is the shared place to react to the two inputs it follows,
                    // Quantity and UnitCost. Overrides run after both the entity and the view
                    // notification are updated. It is not called for Cost or OperationalCost, so
                    // changes to those do not reach it.
                    OnPropertyChanged();
                    OnSaveCancelChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.UnitCost"/>
        /// </summary>
        public decimal UnitCost
        {
            get { return Entity != null ? Entity.UnitCost : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitCost, value))
                {
                    Entity.UnitCost = value;
                    RaisePropertyChanged(() => UnitCost);
                    AddConditionalIsDirty();
                    // Same order as Quantity: the protected OnPropertyChanged hook runs first,
                    // then the save/cancel hook. An override of the save/cancel hook sees whatever
                    // the first hook has already changed.
                    OnPropertyChanged();
                    OnSaveCancelChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.Size"/>
        /// </summary>
        public string Size
        {
            get { return Entity != null ? Entity.Size : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Size, value))
                {
                    Entity.Size = value;
                    RaisePropertyChanged(() => Size);
                    AddConditionalIsDirty();
                    // Size calls only the save/cancel hook, not OnPropertyChanged, so derived
                    // values that overrides compute in OnPropertyChanged are not re-run for it.
                    OnSaveCancelChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.ActualsAmount"/>
        /// </summary>
        public decimal ActualsAmount
        {
            get { return Entity != null ? Entity.ActualsAmount : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.ActualsAmount, value))
                {
                    Entity.ActualsAmount = value;
                    RaisePropertyChanged(() => ActualsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.BudgetCompletionStatus"/>
        /// </summary>
        public BudgetCompletionStatus BudgetCompletionStatus
        {
            // With no entity this returns default(BudgetCompletionStatus), the enum member whose
            // value is 0, whether or not that member is a meaningful status.
            get { return Entity != null ? Entity.BudgetCompletionStatus : default(BudgetCompletionStatus); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetCompletionStatus, value))
                {
                    Entity.BudgetCompletionStatus = value;
                    RaisePropertyChanged(() => BudgetCompletionStatus);
                    AddConditionalIsDirty();
                    // Runs only on a real change of status, after the dirty mark. Overrides can
                    // rely on the entity already holding the new status.
                    BudgetCompletionStatusChanged();
                }
            }
        }

        /// <summary>
        /// <see cref="TechnicalCostSplitUp.SortOrder"/>
        /// </summary>
        public int SortOrder
        {
            // SortOrder is stored as given. Nothing here keeps sort orders unique or contiguous
            // across rows.
            get { return Entity != null ? Entity.SortOrder : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SortOrder, value))
                {
                    Entity.SortOrder = value;
                    RaisePropertyChanged(() => SortOrder);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Called after BudgetCompletionStatus changed.
        /// </summary>
        protected virtual void BudgetCompletionStatusChanged()
        {
        }

        /// <summary>
        /// Called after Description changed.
        /// </summary>
        protected virtual void DescriptionChanged()
        {
        }

        /// <summary>
        /// Called after Quantity or UnitCost changed, or when a caller re-runs the row's totals.
        /// </summary>
        protected virtual void OnPropertyChanged()
        {
        }

        /// <summary>
        /// Called after an edit the user can save or cancel.
        /// </summary>
        public virtual void OnSaveCancelChanged()
        {
        }

        #endregion
    }
}
