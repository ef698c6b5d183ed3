/*
 * Wraps one split-up row of a crew travel fixed invoice cost. Most properties read and write the
 * entity and, on a real change, notify and call AddConditionalIsDirty. Total, MonthlyTotal and
 * IsDeleted live only in this view model, and this class never sets Total or MonthlyTotal itself.
 * Two events let an owner react per row: CostChanged follows an entity-backed Cost change, and
 * SummaryTotalAnnualChanged follows a Total change.
 */
using System;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Budget
{
    /// <summary>
    /// A crew travel fixed invoice cost split up, as its views show and edit it.
    /// </summary>
    public class CrewTravelFixedInvoiceCostSplitUpViewModel : BaseEntityWrapper<CrewTravelFixedInvoiceCostSplitUp>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the next constructor passes true for a
        /// new empty entity. Both flags default to true.
        /// </summary>
        public CrewTravelFixedInvoiceCostSplitUpViewModel(CrewTravelFixedInvoiceCostSplitUp entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewTravelFixedInvoiceCostSplitUpViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewTravelFixedInvoiceCostSplitUp(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is passed. If Entity stays null, the entity-backed getters return null, 0 or
        /// false and their setters drop writes, though Total, MonthlyTotal and IsDeleted still
        /// work.
        /// </summary>
        public CrewTravelFixedInvoiceCostSplitUpViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.CostSplitupId"/>
        /// </summary>
        public string CostSplitupId
        {
            get { return Entity?.CostSplitupId; }
            set
            {
                // Strings compare ordinally, so a change of case alone, e.g. "a1" to "A1", is
                // stored and notifies.
                if (Entity != null && !Equals(Entity.CostSplitupId, value))
                {
                    Entity.CostSplitupId = value;
                    RaisePropertyChanged(() => CostSplitupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.SplitUpDescription"/>
        /// </summary>
        public string SplitUpDescription
        {
            get { return Entity?.SplitUpDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SplitUpDescription, value))
                {
                    Entity.SplitUpDescription = value;
                    RaisePropertyChanged(() => SplitUpDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.CrewComplement"/>
        /// </summary>
        public int CrewComplement
        {
            // Returns 0 without an entity, so a missing entity and a real complement of 0 read
            // alike.
            get { return Entity != null ? Entity.CrewComplement : default(int); }
            set
            {
                // Equals boxes both ints. Unchanged values return early without notifying or
                // calling AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CrewComplement, value))
                {
                    Entity.CrewComplement = value;
                    RaisePropertyChanged(() => CrewComplement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.CtsSortOrder"/>
        /// </summary>
        public decimal CtsSortOrder
        {
            get { return Entity != null ? Entity.CtsSortOrder : default(decimal); }
            set
            {
                // Decimal equality ignores scale, so 2.0 to 2.00 counts as unchanged and is not
                // stored.
                if (Entity != null && !Equals(Entity.CtsSortOrder, value))
                {
                    Entity.CtsSortOrder = value;
                    RaisePropertyChanged(() => CtsSortOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.AccountCodeId"/>
        /// </summary>
        public string AccountCodeId
        {
            get { return Entity?.AccountCodeId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountCodeId, value))
                {
                    Entity.AccountCodeId = value;
                    RaisePropertyChanged(() => AccountCodeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity?.Nationality; }
            set
            {
                // Nationality and NationalityId are separate entity fields; setting one here never
                // updates the other.
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity?.RankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.ContractLength"/>
        /// </summary>
        public int ContractLength
        {
            get { return Entity != null ? Entity.ContractLength : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.NationalityId"/>
        /// </summary>
        public string NationalityId
        {
            get { return Entity?.NationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    RaisePropertyChanged(() => NationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.CrewMoves"/>
        /// </summary>
        public decimal CrewMoves
        {
            // A decimal, so fractional values such as 1.5 can be held. Unlike Cost, no event
            // follows a change here.
            get { return Entity != null ? Entity.CrewMoves : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMoves, value))
                {
                    Entity.CrewMoves = value;
                    RaisePropertyChanged(() => CrewMoves);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.RankType"/>
        /// </summary>
        public string RankType
        {
            get { return Entity?.RankType; }
            set
            {
                if (Entity != null && !Equals(Entity.RankType, value))
                {
                    Entity.RankType = value;
                    RaisePropertyChanged(() => RankType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.RankSortOrder"/>
        /// </summary>
        public int? RankSortOrder
        {
            // Nullable: without an entity this reads null, not 0, unlike the int properties.
            get { return Entity?.RankSortOrder; }
            set
            {
                // Equals(null, null) is true, so clearing an already-null sort order does nothing.
                if (Entity != null && !Equals(Entity.RankSortOrder, value))
                {
                    Entity.RankSortOrder = value;
                    RaisePropertyChanged(() => RankSortOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.Remarks"/>
        /// </summary>
        public string Remarks
        {
            get { return Entity?.Remarks; }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.Cost"/>
        /// </summary>
        public decimal Cost
        {
            // Returns 0 without an entity, the same as a real zero cost.
            get { return Entity != null ? Entity.Cost : default(decimal); }
            set
            {
                // Only a real change of the stored value reaches the event. Setting the same
                // amount, or any amount with no entity, raises nothing.
                if (Entity != null && !Equals(Entity.Cost, value))
                {
                    Entity.Cost = value;
                    RaisePropertyChanged(() => Cost);
                    AddConditionalIsDirty();
                    // Raised last, after the entity write, the notification and the dirty call, so
                    // a handler reading this row sees the new Cost. The ?. skips the call when
                    // nobody subscribes.
                    CostChanged?.Invoke(this);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.PostingDescription"/>
        /// </summary>
        public string PostingDescription
        {
            get { return Entity?.PostingDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PostingDescription, value))
                {
                    Entity.PostingDescription = value;
                    RaisePropertyChanged(() => PostingDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.IsAlreadyExsistsInDatabase"/>
        /// </summary>
        public bool IsAlreadyExsistsInDatabase
        {
            get { return Entity != null ? Entity.IsAlreadyExsistsInDatabase : default(bool); }
            set
            {
                // No setter in this class reads this flag. A change notifies and calls
                // AddConditionalIsDirty like any other entity field.
                if (Entity != null && !Equals(Entity.IsAlreadyExsistsInDatabase, value))
                {
                    Entity.IsAlreadyExsistsInDatabase = value;
                    RaisePropertyChanged(() => IsAlreadyExsistsInDatabase);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held only in this view model. Nothing in this class derives it from Cost, and it is
        /// never written to Entity.
        /// </summary>
        private decimal _total;
        /// <summary>
        /// The row's total, which the grid footer sums.
        /// </summary>
        public decimal Total
        {
            get { return _total; }
            set
            {
                // SummaryTotalAnnualChanged fires only when Set returns true, and only after Set
                // has returned, so a handler re-totalling reads the row's new Total.
                if (Set(() => Total, ref _total, value))
                {
                    // The row itself is passed, so one handler subscribed to many rows can tell
                    // which row changed without a separate closure per row.
                    SummaryTotalAnnualChanged?.Invoke(this);
                }
            }
        }

        private decimal _monthlyTotal;
        /// <summary>
        /// The row's monthly total, which the grid footer sums.
        /// </summary>
        public decimal MonthlyTotal
        {
            get { return _monthlyTotal; }
            // Unlike Total, a change here raises no event declared in this class.
            set { Set(() => MonthlyTotal, ref _monthlyTotal, value); }
        }

        /// <summary>
        /// Raised when <see cref="Cost"/> changes.
        /// </summary>
        public event Action<CrewTravelFixedInvoiceCostSplitUpViewModel> CostChanged;
        #endregion

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.IsTemplateIncluded"/>
        /// </summary>
        public bool IsTemplateIncluded
        {
            get { return Entity != null ? Entity.IsTemplateIncluded : default(bool); }
            set
            {
                // Toggling this entity flag notifies and calls AddConditionalIsDirty, like the
                // text fields.
                if (Entity != null && !Equals(Entity.IsTemplateIncluded, value))
                {
                    Entity.IsTemplateIncluded = value;
                    RaisePropertyChanged(() => IsTemplateIncluded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewTravelFixedInvoiceCostSplitUp.OriginalCost"/>
        /// </summary>
        public decimal OriginalCost
        {
            // Reads 0 without an entity. It is kept beside Cost on the entity, and nothing in this
            // class copies one into the other.
            get { return Entity != null ? Entity.OriginalCost : default(decimal); }
            set
            {
                // Changing OriginalCost raises no CostChanged; only the Cost setter raises it.
                if (Entity != null && !Equals(Entity.OriginalCost, value))
                {
                    Entity.OriginalCost = value;
                    RaisePropertyChanged(() => OriginalCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Local only: setting it neither writes to Entity nor calls AddConditionalIsDirty, raises
        /// neither event, and leaves Total unchanged.
        /// </summary>
        private bool _isDeleted;

        /// <summary>
        /// True once the cell is removed; totals leave it out.
        /// </summary>
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set { Set(() => IsDeleted, ref _isDeleted, value); }
        }

        /// <summary>
        /// Raised when the row's yearly <see cref="Total"/> changes, so the list re-totals.
        /// </summary>
        public event Action<CrewTravelFixedInvoiceCostSplitUpViewModel> SummaryTotalAnnualChanged;
    }
}
