/*
 * Wraps a BudgetSummaryDetail so that a summary grid can show and edit one row's values: costs,
 * amount, account code, description, year, sequence and level numbers, invoice and node types, and
 * parent and child ids. Most properties read through to the entity and write back to it. A
 * changing write runs the same three steps as in the other wrappers: store on the entity, raise
 * the change notice, call AddConditionalIsDirty. PerDay and PerMonth are the exception. They are
 * held in fields of the view model itself and go through the base Set helper, so their values
 * never reach the wrapped entity.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget summary detail, as its views show and edit it.
    /// </summary>
    public class BudgetSummaryDetailViewModel : BaseEntityWrapper<BudgetSummaryDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands everything to the base constructor with false as the third argument;
        /// isStartMarkingDirty and showDeleteConfirmation default to true.
        /// </summary>
        public BudgetSummaryDetailViewModel(BudgetSummaryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Relies on the base parameterless constructor; while Entity is null, every entity-backed
        /// getter returns its type's default.
        /// </summary>
        public BudgetSummaryDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetSummaryDetail.IsPosting"/>
        /// </summary>
        public bool IsPosting
        {
            // A missing entity reads as false, which looks the same as a row that is not posting.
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
        /// <see cref="BudgetSummaryDetail.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            // With no entity, default(decimal?) is null, so the grid cell is empty rather than
            // zero.
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                // Comparison by numeric value means 5.0 and 5.00 are equal. Such a write is
                // dropped, and the entity keeps its original scale for display.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    // The store comes first, then the notice, then the dirty call; a handler
                    // reacting to the notice reads the new Amount through the getter.
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.AssumptionCost"/>
        /// </summary>
        public decimal? AssumptionCost
        {
            get { return Entity != null ? Entity.AssumptionCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AssumptionCost, value))
                {
                    Entity.AssumptionCost = value;
                    RaisePropertyChanged(() => AssumptionCost);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetSummaryDetail.AccountCode"/>
        /// </summary>
        public string AccountCode
        {
            get { return Entity != null ? Entity.AccountCode : default(string); }
            set
            {
                // Ordinal string comparison treats null and an empty string as different, so
                // clearing a cell that held null to an empty string counts as a change.
                if (Entity != null && !Equals(Entity.AccountCode, value))
                {
                    Entity.AccountCode = value;
                    RaisePropertyChanged(() => AccountCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.AvgCost"/>
        /// </summary>
        public decimal? AvgCost
        {
            get { return Entity != null ? Entity.AvgCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AvgCost, value))
                {
                    Entity.AvgCost = value;
                    RaisePropertyChanged(() => AvgCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.ChildId"/>
        /// </summary>
        public string ChildId
        {
            get { return Entity != null ? Entity.ChildId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChildId, value))
                {
                    Entity.ChildId = value;
                    RaisePropertyChanged(() => ChildId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.Description"/>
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
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.HighCost"/>
        /// </summary>
        public decimal? HighCost
        {
            get { return Entity != null ? Entity.HighCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.HighCost, value))
                {
                    Entity.HighCost = value;
                    RaisePropertyChanged(() => HighCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.InvoiceType"/>
        /// </summary>
        public int? InvoiceType
        {
            // Nullable int, so a missing entity or an unset type both read as null.
            get { return Entity != null ? Entity.InvoiceType : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceType, value))
                {
                    Entity.InvoiceType = value;
                    RaisePropertyChanged(() => InvoiceType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.Level"/>
        /// </summary>
        public int? Level
        {
            get { return Entity != null ? Entity.Level : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.LowCost"/>
        /// </summary>
        public decimal? LowCost
        {
            get { return Entity != null ? Entity.LowCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.LowCost, value))
                {
                    Entity.LowCost = value;
                    RaisePropertyChanged(() => LowCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.MedianCost"/>
        /// </summary>
        public decimal? MedianCost
        {
            get { return Entity != null ? Entity.MedianCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.MedianCost, value))
                {
                    Entity.MedianCost = value;
                    RaisePropertyChanged(() => MedianCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.NodeType"/>
        /// </summary>
        public int NodeType
        {
            // NodeType is a plain int, so a missing entity reads as 0 and cannot be told apart
            // from a stored 0.
            get { return Entity != null ? Entity.NodeType : default(int); }
            set
            {
                // Both values are boxed ints compared by value; writing the current node type
                // again raises nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.NodeType, value))
                {
                    Entity.NodeType = value;
                    RaisePropertyChanged(() => NodeType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.ParentId"/>
        /// </summary>
        public string ParentId
        {
            get { return Entity != null ? Entity.ParentId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentId, value))
                {
                    Entity.ParentId = value;
                    RaisePropertyChanged(() => ParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.Year"/>
        /// </summary>
        public int? Year
        {
            // Null both when no entity is present and when the entity has no year.
            get { return Entity != null ? Entity.Year : default(int?); }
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
        /// <see cref="BudgetSummaryDetail.SequenceNumber"/>
        /// </summary>
        public int? SequenceNumber
        {
            get { return Entity != null ? Entity.SequenceNumber : default(int?); }
            set
            {
                // Only a differing value triggers the three steps. Setting the same sequence
                // number again is ignored, so a reorder that leaves a row in place raises no
                // notice.
                if (Entity != null && !Equals(Entity.SequenceNumber, value))
                {
                    Entity.SequenceNumber = value;
                    RaisePropertyChanged(() => SequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetSummaryDetail.ProjectionPercentage"/>
        /// </summary>
        public decimal? ProjectionPercentage
        {
            get { return Entity != null ? Entity.ProjectionPercentage : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.ProjectionPercentage, value))
                {
                    Entity.ProjectionPercentage = value;
                    RaisePropertyChanged(() => ProjectionPercentage);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for a value computed and shown in the grid; it lives only in this view
        /// model and is not copied to BudgetSummaryDetail.
        /// </summary>
        private decimal? _perDay;

        /// <summary>
        /// The row's cost per day, as the summary grid shows it.
        /// </summary>
        public decimal? PerDay
        {
            get { return _perDay; }
            // Goes through the base Set helper rather than the entity pattern, so it needs no
            // entity and is not guarded by an Entity null check; AddConditionalIsDirty is not
            // called here.
            set { Set(() => PerDay, ref _perDay, value); }
        }

        /// <summary>
        /// Like _perDay, held only on the view model and not on the wrapped entity.
        /// </summary>
        private decimal? _perMonth;

        /// <summary>
        /// The row's cost per month, as the summary grid shows it.
        /// </summary>
        public decimal? PerMonth
        {
            get { return _perMonth; }
            // Same Set path as PerDay; this setter itself makes no AddConditionalIsDirty call.
            set { Set(() => PerMonth, ref _perMonth, value); }
        }
    }
}
