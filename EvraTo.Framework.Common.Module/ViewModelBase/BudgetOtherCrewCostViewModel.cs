/*
 * Wraps one BudgetOtherCrewCost entity as a bindable grid line. The entity-backed properties read
 * through to the entity; on a real change they write it, raise their notice and call
 * AddConditionalIsDirty, and a null Entity gives defaults and drops writes. A second group holds
 * line state only in this view model: these go through Set, are not stored on the entity and do
 * not call AddConditionalIsDirty themselves, except that SelectedScope copies its value into
 * ScopeId. The Attach methods let a parent react to changes of SelectedScope, SelectedCrewItem,
 * OtherCrewCost or Quantity by running a per-line action and then the parent's command refresh.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget other crew cost, as its views show and edit it.
    /// </summary>
    public class BudgetOtherCrewCostViewModel : BaseEntityWrapper<BudgetOtherCrewCost>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing line. The base gets false as its third argument, unlike the new-line
        /// constructor.
        /// </summary>
        public BudgetOtherCrewCostViewModel(BudgetOtherCrewCost entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public BudgetOtherCrewCostViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new BudgetOtherCrewCost(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves the entity to the base's parameterless setup. The line-state properties still
        /// work without an Entity, while the entity-backed ones then read defaults and ignore
        /// writes.
        /// </summary>
        public BudgetOtherCrewCostViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.MultiplierAmount"/>
        /// </summary>
        public decimal MultiplierAmount
        {
            // A non-nullable decimal: a missing Entity reads as 0, the same as a stored zero
            // multiplier.
            get { return Entity != null ? Entity.MultiplierAmount : default(decimal); }
            set
            {
                // Decimal equality ignores scale, so 2.0 written over 2.00 is skipped and raises
                // nothing.
                if (Entity != null && !Equals(Entity.MultiplierAmount, value))
                {
                    Entity.MultiplierAmount = value;
                    RaisePropertyChanged(() => MultiplierAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.OtherCrewCost"/>
        /// </summary>
        public decimal? OtherCrewCost
        {
            get { return Entity?.OtherCrewCost; }
            set
            {
                // A change here raises the OtherCrewCost notice that handlers from
                // AttachCostChangeAction listen for. A value equal to the stored one raises
                // nothing and so runs no attached action.
                if (Entity != null && !Equals(Entity.OtherCrewCost, value))
                {
                    Entity.OtherCrewCost = value;
                    RaisePropertyChanged(() => OtherCrewCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.Quantity"/>
        /// </summary>
        public int? Quantity
        {
            get { return Entity?.Quantity; }
            set
            {
                // The Quantity notice drives handlers from AttachQuantityChangeAction. null
                // written over a stored 3 is a change and fires them; 3 over 3 does not.
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.ChartTemplateSliptUpId"/>
        /// </summary>
        public string ChartTemplateSliptUpId
        {
            get { return Entity?.ChartTemplateSliptUpId; }
            set
            {
                // Writing this id does not update ChartTemplateSliptUpDesc or SelectedCrewItem;
                // each is set on its own.
                if (Entity != null && !Equals(Entity.ChartTemplateSliptUpId, value))
                {
                    Entity.ChartTemplateSliptUpId = value;
                    RaisePropertyChanged(() => ChartTemplateSliptUpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.Information"/>
        /// </summary>
        public string Information
        {
            get { return Entity?.Information; }
            set
            {
                if (Entity != null && !Equals(Entity.Information, value))
                {
                    Entity.Information = value;
                    RaisePropertyChanged(() => Information);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.IsTemplateIncluded"/>
        /// </summary>
        public bool IsTemplateIncluded
        {
            get { return Entity != null ? Entity.IsTemplateIncluded : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsTemplateIncluded, value))
                {
                    Entity.IsTemplateIncluded = value;
                    RaisePropertyChanged(() => IsTemplateIncluded);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.IsMarkedForDelete"/>
        /// </summary>
        public bool IsMarkedForDelete
        {
            get { return Entity != null ? Entity.IsMarkedForDelete : default(bool); }
            set
            {
                // Setting the flag removes nothing here, and the line and its values stay as they
                // are in this view model.
                if (Entity != null && !Equals(Entity.IsMarkedForDelete, value))
                {
                    Entity.IsMarkedForDelete = value;
                    RaisePropertyChanged(() => IsMarkedForDelete);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.ScopeId"/>
        /// </summary>
        public string ScopeId
        {
            get { return Entity?.ScopeId; }
            set
            {
                // Writes here do not flow back to SelectedScope, so setting ScopeId directly
                // leaves SelectedScope showing its old value.
                if (Entity != null && !Equals(Entity.ScopeId, value))
                {
                    Entity.ScopeId = value;
                    RaisePropertyChanged(() => ScopeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.Remarks"/>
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
        /// <see cref="BudgetOtherCrewCost.OtherCrewCostId"/>
        /// </summary>
        public string OtherCrewCostId
        {
            get { return Entity != null ? Entity.OtherCrewCostId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.OtherCrewCostId, value))
                {
                    Entity.OtherCrewCostId = value;
                    RaisePropertyChanged(() => OtherCrewCostId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.AccountId"/>
        /// </summary>
        public string AccountId
        {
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

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.BidBudgetMonths"/>
        /// </summary>
        public decimal BidBudgetMonths
        {
            // Another non-nullable decimal, which reads 0 when there is no Entity.
            get { return Entity != null ? Entity.BidBudgetMonths : default(decimal); }
            set
            {
                if (Entity != null && !Equals(Entity.BidBudgetMonths, value))
                {
                    Entity.BidBudgetMonths = value;
                    RaisePropertyChanged(() => BidBudgetMonths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.BidBudgetYear"/>
        /// </summary>
        public int? BidBudgetYear
        {
            get { return Entity != null ? Entity.BidBudgetYear : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.BidBudgetYear, value))
                {
                    Entity.BidBudgetYear = value;
                    RaisePropertyChanged(() => BidBudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.BudgetAmount"/>
        /// </summary>
        public decimal? BudgetAmount
        {
            get { return Entity != null ? Entity.BudgetAmount : default(decimal?); }
            set
            {
                // Stored as given; it is not derived here from BudgetAssumptionCost,
                // BidBudgetMonths or MultiplierAmount.
                if (Entity != null && !Equals(Entity.BudgetAmount, value))
                {
                    Entity.BudgetAmount = value;
                    RaisePropertyChanged(() => BudgetAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.BudgetAssumptionCost"/>
        /// </summary>
        public decimal? BudgetAssumptionCost
        {
            get { return Entity != null ? Entity.BudgetAssumptionCost : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetAssumptionCost, value))
                {
                    Entity.BudgetAssumptionCost = value;
                    RaisePropertyChanged(() => BudgetAssumptionCost);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.BudgetSummaryId"/>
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
        /// <see cref="BudgetOtherCrewCost.BudgetYear"/>
        /// </summary>
        public int? BudgetYear
        {
            get { return Entity != null ? Entity.BudgetYear : default(int?); }
            set
            {
                // BudgetYear and BidBudgetYear are separate fields, and setting one leaves the
                // other unchanged.
                if (Entity != null && !Equals(Entity.BudgetYear, value))
                {
                    Entity.BudgetYear = value;
                    RaisePropertyChanged(() => BudgetYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.ChartTemplateSliptUpDesc"/>
        /// </summary>
        public string ChartTemplateSliptUpDesc
        {
            get { return Entity != null ? Entity.ChartTemplateSliptUpDesc : default(string); }
            set
            {
                // The description is not looked up from ChartTemplateSliptUpId; each is written
                // independently.
                if (Entity != null && !Equals(Entity.ChartTemplateSliptUpDesc, value))
                {
                    Entity.ChartTemplateSliptUpDesc = value;
                    RaisePropertyChanged(() => ChartTemplateSliptUpDesc);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.CostBasis"/>
        /// </summary>
        public string CostBasis
        {
            get { return Entity != null ? Entity.CostBasis : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CostBasis, value))
                {
                    Entity.CostBasis = value;
                    RaisePropertyChanged(() => CostBasis);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.CurrencyId"/>
        /// </summary>
        public string CurrencyId
        {
            get { return Entity != null ? Entity.CurrencyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyId, value))
                {
                    Entity.CurrencyId = value;
                    RaisePropertyChanged(() => CurrencyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetOtherCrewCost.IsITF"/>
        /// </summary>
        public bool IsITF
        {
            get { return Entity != null ? Entity.IsITF : default(bool); }
            set
            {
                // Only the entity's IsITF changes, and no other member of this class reads it.
                if (Entity != null && !Equals(Entity.IsITF, value))
                {
                    Entity.IsITF = value;
                    RaisePropertyChanged(() => IsITF);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Line state

        /// <summary>
        /// Backing field for view-only line state, which is never copied to the entity.
        /// </summary>
        private bool _isNewSplitup;

        /// <summary>
        /// True for the line being added; its cost element follows the one picked for new lines.
        /// </summary>
        public bool IsNewSplitup
        {
            get { return _isNewSplitup; }
            // Set is used without AddConditionalIsDirty, so flipping this flag on its own changes
            // only the view model.
            set { Set(() => IsNewSplitup, ref _isNewSplitup, value); }
        }

        /// <summary>
        /// Nothing in this class computes this total; it holds whatever the owner last stored. For
        /// a multiplier of 2 and a cost of 150.00 that would be 300.00, and it does not follow
        /// later changes to either input by itself.
        /// </summary>
        private decimal _otherCrewCostTotal;

        /// <summary>
        /// The line's total: the multiplier times the cost.
        /// </summary>
        public decimal OtherCrewCostTotal
        {
            get { return _otherCrewCostTotal; }
            set { Set(() => OtherCrewCostTotal, ref _otherCrewCostTotal, value); }
        }

        private string _selectedScope;

        /// <summary>
        /// The scope picked for the line; it is the line's ScopeId.
        /// </summary>
        public string SelectedScope
        {
            get { return _selectedScope; }
            set
            {
                // Set's result gates the copy, so ScopeId is written only when Set reports a
                // changed pick. The ScopeId setter then raises its own notice and calls
                // AddConditionalIsDirty only if the entity's value differs too.
                if (Set(() => SelectedScope, ref _selectedScope, value))
                {
                    // With a null Entity, picking a scope still updates SelectedScope, but this
                    // ScopeId write is dropped.
                    ScopeId = value;
                }
            }
        }

        private string _selectedCrewItem;

        /// <summary>
        /// The crew cost split-up picked for the line.
        /// </summary>
        public string SelectedCrewItem
        {
            get { return _selectedCrewItem; }
            // Does not write the entity, so any entity update for a picked crew item has to come
            // from a handler attached through AttachSelectedCrewItemChangeAction or from
            // elsewhere.
            set { Set(() => SelectedCrewItem, ref _selectedCrewItem, value); }
        }

        /// <summary>
        /// Starts at the enum's default, Visible, until it is set.
        /// </summary>
        private System.Windows.Visibility _informationIconVisibility;

        /// <summary>
        /// Shown when the assumptions hold information about the picked crew item.
        /// </summary>
        public System.Windows.Visibility InformationIconVisibility
        {
            get { return _informationIconVisibility; }
            set { Set(() => InformationIconVisibility, ref _informationIconVisibility, value); }
        }

        /// <summary>
        /// Nothing here assigns or renumbers it, and it starts at 0.
        /// </summary>
        private int _serialNumber;

        /// <summary>
        /// The line's number in its grid.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Runs action with this line when the scope changes, then tells the parent to re-check its
        /// commands.
        /// </summary>
        public void AttachSelectedScopeChangeAction(System.Action<BudgetOtherCrewCostViewModel> action, System.Action parentRaiseCommandChanges)
        {
            // nameof keeps the name being listened for in step with the property, so renaming
            // SelectedScope cannot quietly stop the handler from firing.
            AttachChangeAction(nameof(SelectedScope), action, parentRaiseCommandChanges);
        }

        /// <summary>
        /// Same as the scope variant but for SelectedCrewItem. The action receives this line, so
        /// one handler can serve every line in a grid.
        /// </summary>
        public void AttachSelectedCrewItemChangeAction(System.Action<BudgetOtherCrewCostViewModel> action, System.Action parentRaiseCommandChanges)
        {
            AttachChangeAction(nameof(SelectedCrewItem), action, parentRaiseCommandChanges);
        }

        public void AttachCostChangeAction(System.Action<BudgetOtherCrewCostViewModel> action, System.Action parentRaiseCommandChanges)
        {
            // Fires on the OtherCrewCost notice raised by the entity-backed setter, so only real
            // cost changes with an Entity present trigger it.
            AttachChangeAction(nameof(OtherCrewCost), action, parentRaiseCommandChanges);
        }

        public void AttachQuantityChangeAction(System.Action<BudgetOtherCrewCostViewModel> action, System.Action parentRaiseCommandChanges)
        {
            // Mirrors the cost variant: a dropped write, whether from a null Entity or an equal
            // value, triggers nothing.
            AttachChangeAction(nameof(Quantity), action, parentRaiseCommandChanges);
        }

        private void AttachChangeAction(string propertyName, System.Action<BudgetOtherCrewCostViewModel> action, System.Action parentRaiseCommandChanges)
        {
            // Each call adds one more handler and nothing in this class removes it. Attaching
            // twice therefore runs the action and the refresh twice per change, and the handler
            // keeps both delegates for as long as this line lives.
            PropertyChanged += (sender, e) =>
            {
                // Matches by exact name, so notices for other properties are ignored, including
                // the ScopeId notice raised alongside SelectedScope.
                if (e.PropertyName == propertyName)
                {
                    // The line's own action runs first, so the line is already updated when the
                    // parent re-checks its commands. Either delegate may be null, and is then
                    // skipped.
                    action?.Invoke(this);
                    parentRaiseCommandChanges?.Invoke();
                }
            };
        }

        #endregion
    }
}
