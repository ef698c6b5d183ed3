/*
 * Wraps one technical cost split-up row for a budget grid. On top of the base view model it adds a
 * per-year cost column set, validation rules, a status badge, a forecast and variance figure, and
 * a popup of the previous year's split-ups that can be copied into the row's cost lines. Rows form
 * a tree: a row holds either more wrapper rows in ChildBaseTechnicalSplitUp or editable cost lines
 * in ChildCostSplitup, and validity is rolled up from them. Anything that needs sibling or owner
 * data goes out through events, such as duplicate and negative-total checks, lookups and
 * recalculation; with no subscriber each of these answers false or null. The constructor stores
 * dates, year and percentage first, then builds columns, forecast and status, and adds the
 * validation rules last. Cleanup releases children, columns and all event subscribers.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Budget.View.Start.DataTemplates;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Technical.Account;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModelBase.Budget;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class TechnicalCostSplitUpWrapperViewModel : TechnicalCostSplitUpViewModel, IMouseDownAware
    {
        #region Private Members

        /// <summary>
        /// Set true for rows built from loaded data. While it is true, editing a year column does
        /// not cascade into later years unless an ActionMethod handler exists.
        /// </summary>
        public bool isInitialLoad = false;
        /// <summary>
        /// Guards the lazy load of the previous budget's split-ups, so the getter starts at most
        /// one fetch even when that fetch returns nothing.
        /// </summary>
        bool _isPrevSplitupLoaded = false;
        /// <summary>
        /// Callback that is passed true whenever OnSaveCancelChanged runs; it may be null.
        /// </summary>
        public Action<bool> SetSaveCancelState;

        /// <summary>
        /// Budget year of the first column. Column year identifiers are offset from it, and the
        /// previous-budget request asks for the year before it.
        /// </summary>
        private int? _bidBudgetYear;
        /// <summary>
        /// Default yearly increase in percent, used for any column that has no ProjectedPercentage
        /// of its own.
        /// </summary>
        private decimal? _percentageCostIncrease;
        private string _budId;
        private string _prevBudId;
        /// <summary>
        /// Posting flag as passed in, kept so that previous-budget rows are built with the same
        /// value.
        /// </summary>
        private bool _isPostingNode;

        /// <summary>
        /// Raised on every real change of IsSelected; the parent row listens so that IsAllSelected
        /// and the copy command stay in step.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        /// <summary>
        /// Period used by UpdateForecaseAndVariance; if either date is null, forecast and variance
        /// are left untouched.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;
        #endregion

        #region Commands

        RelayCommand _copyPrevBudgetCommand;

        public RelayCommand CopyPrevBudgetCommand
        {
            get
            {
                // Created on first access. RaiseCommandChanges only refreshes its can-execute
                // state once it exists.
                return _copyPrevBudgetCommand ?? (_copyPrevBudgetCommand = new RelayCommand(CopyPrevBudget, CanCopyPrevBudget));
            }
        }

        #endregion

        #region properties

        private ChartTemplateCostSplitUp _selectedCostSplitup;
        public ChartTemplateCostSplitUp SelectedCostSplitup
        {
            get
            {
                return _selectedCostSplitup;
            }
            set
            {
                // Picking a template overwrites Description and ChartTemplateId, or clears both
                // when the pick is set to null. A non-null pick also fills the search text, and
                // because a selection then exists, the search setter leaves Description alone.
                if (Set(() => SelectedCostSplitup, ref _selectedCostSplitup, value))
                {
                    Description = value?.Description;
                    ChartTemplateId = value?.CostSplitUpId;
                    if (value != null)
                    {
                        SearchCostSplitup = Description;
                    }
                }
            }
        }

        /// <summary>
        /// Answered by the owner; without a subscriber every size lookup returns null.
        /// </summary>
        public event Func<string, Lookup> TechnicalPartSizeLookupByIdRequested;

        public event Func<string, ChartTemplateCostSplitUp> ChartTemplateCostSplitUpLookupByIdRequested;

        private string _searchCostSplitup;
        public string SearchCostSplitup
        {
            get { return _searchCostSplitup; }
            set
            {
                // Free text becomes the description only while no template is picked, and it drops
                // any template id so the row is kept as a custom entry.
                if (Set(() => SearchCostSplitup, ref _searchCostSplitup, value) && SelectedCostSplitup == null)
                {
                    Description = value;
                    ChartTemplateId = null;
                }
            }
        }

        /// <summary>
        /// Owner recalculation hook. When subscribed, column edits and property changes are
        /// forwarded here instead of being handled locally; the first argument is null and the
        /// second is the column identifier or null.
        /// </summary>
        public event Action<List<TechnicalCostSplitUpWrapperViewModel>, string> ActionMethod;

        public event Action<List<TechnicalCostSplitUpWrapperViewModel>> UpdateIsValidItemRequested;
        /// <summary>
        /// Checks against sibling rows supplied by the owner; they back the Description,
        /// SelectedCostSplitup and UnitCost validation messages.
        /// </summary>
        public event Func<TechnicalCostSplitUpWrapperViewModel, bool> CheckForDuplicateRequested;
        public event Func<TechnicalCostSplitUpWrapperViewModel, bool> CheckForValidTotalCostRequested;

        public bool IsDuplicateFound
        {
            get
            {
                // Without a subscriber no duplicate is ever reported.
                return CheckForDuplicateRequested != null && CheckForDuplicateRequested(this);
            }
        }

        public bool IsTotalCostNegative
        {
            get
            {
                return CheckForValidTotalCostRequested != null && CheckForValidTotalCostRequested(this);
            }
        }

        private bool _hasRights;
        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                Set(() => HasRights, ref _hasRights, value);
            }
        }

        /// <summary>
        /// Child wrapper rows of a group row; GetIsValidItem and Validate roll up through them.
        /// </summary>
        private SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> _childBaseTechnicalSplitUp;
        public SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> ChildBaseTechnicalSplitUp
        {
            get { return _childBaseTechnicalSplitUp; }
            set
            {
                Set(() => ChildBaseTechnicalSplitUp, ref _childBaseTechnicalSplitUp, value);
            }
        }

        /// <summary>
        /// Editable cost lines of a posting row. Copying from the previous budget adds into this
        /// collection, and its CanEdit flag gates that copy.
        /// </summary>
        private BaseAccountCostCollectionViewModel _childCostSplitup;
        public BaseAccountCostCollectionViewModel ChildCostSplitup
        {
            get { return _childCostSplitup; }
            set
            {
                Set(() => ChildCostSplitup, ref _childCostSplitup, value);
            }
        }

        private SpecialisedObservableCollection<CostsGenericColumn> _columns;
        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get { return _columns; }
            set { Set(() => Columns, ref _columns, value); }
        }

        public Visibility IsRemarksAvailable
        {
            get
            {
                // Hidden rather than Collapsed, so the remarks cell keeps its space in rows that
                // show nothing.
                if (IsSplitUp || IsPosting)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
        }

        private SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> _technicalSplitUpForPreVBudget;
        public SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel> TechnicalSplitUpForPreVBudget
        {
            get
            {
                // Loads the previous year's split-ups on the first read only. GetSplitupDetails
                // sets the flag and creates the collection before it awaits, so reads during the
                // fetch return that collection while it is still empty.
                if (_technicalSplitUpForPreVBudget == null && !_isPrevSplitupLoaded)
                {
                    GetSplitupDetails();
                }
                return _technicalSplitUpForPreVBudget;
            }
            set
            {
                Set(() => TechnicalSplitUpForPreVBudget, ref _technicalSplitUpForPreVBudget, value);
            }
        }

        public bool IsPrevCostSplitupVisible
        {
            get { return _isPrevCostSplitupVisible; }
            set { Set(() => IsPrevCostSplitupVisible, ref _isPrevCostSplitupVisible, value); }
        }

        private bool _isPrevCostSplitupVisible;

        private Lookup _technicalPartSize;
        public Lookup TechnicalPartSize
        {
            get
            {
                return _technicalPartSize;
            }
            set
            {
                if (Set(() => TechnicalPartSize, ref _technicalPartSize, value))
                {
                    Size = value?.Identifier;
                }
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Only a real change raises IsSelectedChanged, so setting the same value again
                // does not make the parent recount.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    RaiseIsSelectedChanged();
                }
            }
        }

        private bool _isRowSelected;
        public bool IsRowSelected
        {
            get { return _isRowSelected; }
            set
            {
                if (Set(() => IsRowSelected, ref _isRowSelected, value))
                {
                    // Selecting a row whose cost lines are editable prepares their split-up list;
                    // deselecting does nothing.
                    if (value && ChildCostSplitup != null && ChildCostSplitup.CanEdit)
                    {
                        ChildCostSplitup.InitSetCostSplitupList();
                    }
                }
            }
        }
        private bool _isRowExpanded;
        public bool IsRowExpanded
        {
            get { return _isRowExpanded; }
            set
            {
                Set(() => IsRowExpanded, ref _isRowExpanded, value);
            }
        }

        private bool _isAllSelected;
        public bool IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    // Pushes the tick to every previous-budget row. It reads the backing field
                    // rather than the lazy getter, so selecting all never starts a fetch.
                    if (_technicalSplitUpForPreVBudget != null)
                    {
                        _technicalSplitUpForPreVBudget.ToList().ForEach(splitUp => splitUp.IsSelected = value);
                    }
                }
            }
        }

        private bool _isOpenPrevCostSplitup;
        public bool IsOpenPrevCostSplitup
        {
            get
            {
                return this._isOpenPrevCostSplitup;
            }
            set
            {
                Set(() => IsOpenPrevCostSplitup, ref _isOpenPrevCostSplitup, value);
            }
        }

        decimal _actualsAmountForecast;
        public decimal ActualsAmountForecast
        {
            get { return _actualsAmountForecast; }
            set { Set(() => ActualsAmountForecast, ref _actualsAmountForecast, value); }
        }

        decimal _variance;
        public decimal Variance
        {
            get { return _variance; }
            set { Set(() => Variance, ref _variance, value); }
        }


        public bool IsValidItem
        {
            // Computed on every read; owners call UpdateIsValidItem to make bindings read it
            // again.
            get { return GetIsValidItem(); }
        }

        private KPI _budgetCompletionStatusColor;
        public KPI BudgetCompletionStatusColor
        {
            get { return _budgetCompletionStatusColor; }
            set
            {
                Set(() => BudgetCompletionStatusColor, ref _budgetCompletionStatusColor, value);
            }
        }

        private string _budgetCompletionStatusShortCode;

        public string BudgetCompletionStatusShortCode
        {
            get { return _budgetCompletionStatusShortCode; }
            set { Set(() => BudgetCompletionStatusShortCode, ref _budgetCompletionStatusShortCode, value); }
        }

        public bool CanPerformCellSelection
        {
            // Posting rows do not allow cell selection.
            get { return !IsPosting; }
        }
        #endregion

        #region Constructors

        public TechnicalCostSplitUpWrapperViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Design Time View Model
        }

        public TechnicalCostSplitUpWrapperViewModel(TechnicalCostSplitUp entity, INavigationContext navigationContext, SpecialisedObservableCollection<CostsGenericColumn> columnList, string rowId, Action<bool> SetSaveCancelState, int? bidBudgetYear, decimal percentageCostIncrease, bool isInitialLoad, string budId, string prevBudId, bool hasRight, DateTime? startDate, DateTime? endDate, bool isPosting)
            : base(entity, navigationContext)
        {
            _startDate = startDate;
            _endDate = endDate;
            _bidBudgetYear = bidBudgetYear;
            _percentageCostIncrease = percentageCostIncrease;
            _budId = budId;
            _prevBudId = prevBudId;
            _isPostingNode = isPosting;
            // Previous split-ups are offered only on a posting row that has a data source and a
            // previous budget cost above zero.
            IsPrevCostSplitupVisible = IsPosting && Entity != null && !string.IsNullOrWhiteSpace(Entity.DataSource) && PreviousBudgetCost > 0;
            this.isInitialLoad = isInitialLoad;
            // Columns are built after isInitialLoad, the year and the percentage are stored,
            // because their change handlers read those fields.
            SetColumns(columnList, rowId);
            this.SetSaveCancelState = SetSaveCancelState;
            HasRights = hasRight;
            // Relies on the start and end dates stored above.
            UpdateForecaseAndVariance();
            UpdateStatusShortCodeAndColor();
            // Rules are added last. Several of them call the duplicate and total checks, which
            // answer false until the owner subscribes.
            AddValidation();
        }

        /// <summary>
        /// Maps the completion status to a short code and a KPI colour: over budget is red, partial
        /// is amber, complete is green, and over-and-partial is amber-red. None is shown the same
        /// as BudgetComplete, with the BudgetComplete code and the NA colour; any other value
        /// leaves the previous code and colour in place.
        /// </summary>
        private void UpdateStatusShortCodeAndColor()
        {
            switch (BudgetCompletionStatus)
            {
                case BudgetCompletionStatus.ActualsOverBudget:
                    BudgetCompletionStatusShortCode = EnumsHelper.GetKeyValue(BudgetCompletionStatus.ActualsOverBudget);
                    BudgetCompletionStatusColor = KPI.Red;

                    break;
                case BudgetCompletionStatus.ActualsPartial:
                    BudgetCompletionStatusShortCode = EnumsHelper.GetKeyValue(BudgetCompletionStatus.ActualsPartial);
                    BudgetCompletionStatusColor = KPI.Amber;

                    break;
                case BudgetCompletionStatus.ActualsComplete:
                    BudgetCompletionStatusShortCode = EnumsHelper.GetKeyValue(BudgetCompletionStatus.ActualsComplete);
                    BudgetCompletionStatusColor = KPI.Green;

                    break;
                case BudgetCompletionStatus.ActualsOverAndPartial:
                    BudgetCompletionStatusShortCode = EnumsHelper.GetKeyValue(BudgetCompletionStatus.ActualsOverAndPartial);
                    BudgetCompletionStatusColor = KPI.Amber_Red;
                    break;
                case BudgetCompletionStatus.None:
                case BudgetCompletionStatus.BudgetComplete:
                    BudgetCompletionStatusShortCode = EnumsHelper.GetKeyValue(BudgetCompletionStatus.BudgetComplete);
                    BudgetCompletionStatusColor = KPI.NA;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the rules, then raises PropertyChanged for each ruled property so that bound
        /// controls show or drop errors at once instead of waiting for the next edit.
        /// </summary>
        public void ResetValidationWithNotify()
        {
            ResetValidation();
            AddValidation();
            if (ValidationRules != null)
                foreach (var rule in ValidationRules)
                    RaisePropertyChanged(rule.Key);
        }

        private void AddValidation()
        {
            // A split-up line with a positive unit cost needs a quantity above zero; deleted lines
            // and rows that are not split-ups are exempt. Example: a blank quantity with unit cost
            // 5 on a split-up line gives the error, while unit cost 0 gives none.
            AddPropertyValidation(() => Quantity, () =>
            {
                // Text that is not a number counts the same as an empty quantity.
                if ((!decimal.TryParse(Quantity, out decimal quantityValue) || quantityValue == 0) && (UnitCost > 0 && IsSplitUp) && !IsDeleted)
                {
                    return "Quantity should be greater than zero";
                }
                return null;
            });
            // The mirror rule: a positive quantity needs a unit cost other than zero. Only when
            // that passes is the owner asked whether the row's total cost has gone below zero.
            AddPropertyValidation(() => UnitCost, () =>
            {
                if (decimal.TryParse(Quantity, out decimal quantityValue) && quantityValue > 0 && UnitCost == 0 && IsSplitUp && !IsDeleted)
                {
                    return "Unit Cost should not be zero";
                }
                else if (IsTotalCostNegative)
                {
                    return "Total cost cannot be less than zero";
                }
                return null;
            });
            // Blank is checked before duplicates, so an empty description reports only the blank
            // error.
            AddPropertyValidation(() => Description, () =>
            {
                if (string.IsNullOrWhiteSpace(Description))
                {
                    return "Description cannot be blank";
                }
                else if (IsDuplicateFound)
                {
                    return "Description already exists.";
                }
                return null;
            });
            // The same checks on the template picker, so the error also shows on the control bound
            // to SelectedCostSplitup and not only on the text.
            AddPropertyValidation(() => SelectedCostSplitup, () =>
            {
                if (string.IsNullOrWhiteSpace(Description))
                {
                    return "Description cannot be blank";
                }
                else if (IsDuplicateFound)
                {
                    return "Description already exists.";
                }
                return null;
            });
        }

        /// <summary>
        /// While today lies strictly inside the period, actuals are projected linearly to the whole
        /// period; otherwise the forecast is the actuals as they are. Variance is the previous
        /// budget cost minus that forecast. Example: start 10 days ago, end 20 days ahead, actuals
        /// 1000 gives 10 days so far and 31 in total (end day included), so the forecast is 1000 /
        /// 10 × 31 = 3100; with a previous cost of 3000 the variance is −100.
        /// </summary>
        private void UpdateForecaseAndVariance()
        {
            if (_startDate != null && _endDate != null)
            {
                // Today at midnight, with its kind set to Unspecified before it is compared with
                // the stored dates.
                DateTime currentDate = DateTime.SpecifyKind(DateTime.Now.Date, DateTimeKind.Unspecified);
                if (_startDate.Value < currentDate && currentDate < _endDate.Value)
                {
                    decimal NoOfDaysSinceStartDate = currentDate - _startDate.Value == null ? 0 : (currentDate - _startDate.Value).Days;
                    decimal NoOfDaysTotal = _endDate.Value - _startDate.Value == null ? 0 : (_endDate.Value - _startDate.Value).Days + 1;
                    ActualsAmountForecast = (ActualsAmount / NoOfDaysSinceStartDate) * NoOfDaysTotal;
                }
                else
                {
                    ActualsAmountForecast = ActualsAmount;
                }
                Variance = PreviousBudgetCost - ActualsAmountForecast;
            }
        }

        /// <summary>
        /// Builds a new column for this row from each given column, copying identifier, header and
        /// percentage and using rowId as the row identifier, then hooks each copy's value change. A
        /// null list leaves Columns as it was.
        /// </summary>
        public void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            if (columns != null)
            {
                Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(x => new CostsGenericColumn(NavigationContext)
                {
                    Identifier = x.Identifier,
                    Header = x.Header,
                    RowIdentifier = rowId,
                    ProjectedPercentage = x.ProjectedPercentage
                }).ToList());
                foreach (CostsGenericColumn column in Columns)
                {
                    // Each handler reacts to its own column, and changes on a paused column are
                    // ignored.
                    column.ApplyValueChangedAction += delegate
                    {
                        int yearIndex = 1;
                        int multiplyBy = 100;
                        if (!column.IsValueChangeActionPaused)
                        {
                            // An owner handler takes over all recalculation; the local cascade
                            // runs only when there is none and the row is not in its initial load.
                            if (ActionMethod != null)
                            {
                                ActionMethod(null, column.Identifier);
                            }
                            else if (!isInitialLoad)
                            {
                                // A non-numeric identifier counts as the budget year itself, so
                                // the cascade then starts from the first column.
                                int yearId = int.TryParse(column.Identifier, out int year) ? year : (_bidBudgetYear ?? 0);
                                int firstIndex = yearId - (_bidBudgetYear ?? 0);
                                // From the edited column onward, each next column becomes the
                                // previous one times (1 + percent / 100), using the next column's
                                // ProjectedPercentage or else the default increase. Example: with
                                // budget year Y, editing column Y+1 (index 1) to 100 sets index 2
                                // at 5 percent to 105, then index 3 with no percentage and a
                                // default of 10 to 115.5. The last column has no successor and is
                                // skipped.
                                for (int i = firstIndex; i < Columns.Count; i++)
                                {
                                    if (i < Columns.Count - 1 && Columns.ElementAt(i + 1) != null)
                                    {
                                        var col = Columns.ElementAt(i + 1);
                                        var prevCost = Columns.ElementAt(i).CostValue;
                                        decimal extraValue = yearIndex + (decimal)(Columns.ElementAt(i + 1).ProjectedPercentage == null ? (_percentageCostIncrease == null ? (decimal?)0 : ((_percentageCostIncrease ?? 0) / multiplyBy)) : ((Columns.ElementAt(i + 1).ProjectedPercentage ?? 0) / multiplyBy));
                                        col.CostValue = prevCost * extraValue;
                                    }
                                }
                            }
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Fetches the previous year's split-ups for this account into the popup list. An existing
        /// collection is emptied and reused rather than replaced, so bindings to it stay attached.
        /// </summary>
        private async void GetSplitupDetails()
        {
            _isPrevSplitupLoaded = true;
            if (_technicalSplitUpForPreVBudget != null)
            {
                _technicalSplitUpForPreVBudget.CleanupItems();
                _technicalSplitUpForPreVBudget.Clear();
            }
            else
            {
                TechnicalSplitUpForPreVBudget = new SpecialisedObservableCollection<TechnicalCostSplitUpWrapperViewModel>();
            }
            // Asks for the year before the budget year; for the "OLD" data source no previous
            // option id is sent.
            var request = new TechnicalCostSplitUpRequest
            {
                AccId = AccountCode,
                DataSource = Entity.DataSource,
                PreviousBudgetOptionId = Entity.DataSource != "OLD" ? _prevBudId : null,
                BudgetOptionId = _budId,
                Year = (_bidBudgetYear ?? 0) - 1
            };
            List<TechnicalCostSplitUp> tempSplitupList = null;

            // A cancelled request is swallowed and leaves the list empty; the busy marker is
            // removed either way.
            try
            {
                AddIsBusy();
                // Without an account, a data source or a budget id the service is not called and
                // the list stays empty.
                if (!string.IsNullOrWhiteSpace(AccountCode) && !string.IsNullOrWhiteSpace(Entity.DataSource) && !string.IsNullOrWhiteSpace(_budId))
                {
                    tempSplitupList = await VMService.DataService.AccountsServiceCoreAPI.GetTechCostSplitupsByBudget(request, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (tempSplitupList != null && tempSplitupList.Any())
            {
                // Each result row is built without columns, save callback or budget year, marked
                // as initial load, and identified by its index in the result.
                List<TechnicalCostSplitUpWrapperViewModel> tempVmSplitupList = tempSplitupList.Select((x, i) => new TechnicalCostSplitUpWrapperViewModel(x, NavigationContext, null, i.ToString(), null, null, 0, true, _budId, _prevBudId, HasRights, _startDate, _endDate, _isPostingNode)).ToList();
                // Subscribing lets the popup's select-all box and the copy command follow each
                // row's tick.
                tempVmSplitupList.ForEach(splitUp => splitUp.IsSelectedChanged += OnSplitUpIsSelectedChanged);
                _technicalSplitUpForPreVBudget.AddRange(tempVmSplitupList);
                // The copy command is re-evaluated now that rows exist.
                RaiseCommandChanges();
            }
        }

        private void OnSplitUpIsSelectedChanged(object sender, EventArgs e)
        {
            UpdatedIsAllSelected();
            RaiseCommandChanges();
        }

        private void RaiseIsSelectedChanged()
        {
            if (IsSelectedChanged != null)
            {
                IsSelectedChanged(this, EventArgs.Empty);
            }
        }

        private void UpdatedIsAllSelected()
        {
            // Written to the field, not through the setter, so recounting does not push the value
            // back to every row. An empty or unloaded list reads as not all selected.
            _isAllSelected = _technicalSplitUpForPreVBudget != null && _technicalSplitUpForPreVBudget.Count > 0 ? _technicalSplitUpForPreVBudget.All(splitUp => splitUp.IsSelected) : false;
            RaisePropertyChanged(() => IsAllSelected);
        }

        private bool CanCopyPrevBudget()
        {
            // Copying needs a loaded list with at least one ticked row and an editable cost-line
            // collection.
            return _technicalSplitUpForPreVBudget != null && _technicalSplitUpForPreVBudget.Any(splitUp => splitUp.IsSelected) && ChildCostSplitup != null && ChildCostSplitup.CanEdit;
        }

        /// <summary>
        /// Each ticked row is matched to a cost line by description with object.Equals, so two null
        /// descriptions also match. A match is overwritten in place; otherwise the child collection
        /// creates a new line, which is filled and added. Afterwards every tick is cleared and the
        /// popup is closed.
        /// </summary>
        private void CopyPrevBudget()
        {
            if (CanCopyPrevBudget() && ChildCostSplitup != null && _technicalSplitUpForPreVBudget != null)
            {
                foreach (TechnicalCostSplitUpWrapperViewModel splitUp in _technicalSplitUpForPreVBudget.Where(splitUp => splitUp.IsSelected))
                {
                    if (ChildCostSplitup.Any(costSplitUp => object.Equals(costSplitUp.Description, splitUp.Description)))
                    {
                        TechnicalCostSplitUpWrapperViewModel existingSplitUp = ChildCostSplitup.First(costSplitUp => object.Equals(costSplitUp.Description, splitUp.Description));
                        existingSplitUp.Copy(splitUp);
                    }
                    else
                    {
                        TechnicalCostSplitUpWrapperViewModel newFromPreviousBudget = (TechnicalCostSplitUpWrapperViewModel)ChildCostSplitup.Create();
                        newFromPreviousBudget.Copy(splitUp);

                        ChildCostSplitup.Add(newFromPreviousBudget);
                        
                        // Runs the new line's recalculation (forecast, variance, owner hook) once
                        // it sits in the collection.
                        newFromPreviousBudget.OnPropertyChanged();
                    }
                }
                _technicalSplitUpForPreVBudget.ToList().ForEach(splitUp => splitUp.IsSelected = false);
                IsOpenPrevCostSplitup = false;
            }
        }

        /// <summary>
        /// Copies the editable values. The size goes through the owner's lookup so that
        /// TechnicalPartSize and Size stay consistent, and both end up null when there is no
        /// subscriber.
        /// </summary>
        private void Copy(TechnicalCostSplitUpWrapperViewModel source)
        {
            if (source != null)
            {
                Description = source.Description;
                Quantity = source.Quantity;
                UnitCost = source.UnitCost;
                TechnicalPartSize = GetTechnicalPartSizeLookupById(source.Size);
                Remarks = source.Remarks;
            }
        }

        /// <summary>
        /// Rolls up validity. A plain group row is invalid if any child row is, a posting row is
        /// invalid if any cost line is, and a split-up line is invalid only after validation has
        /// run and failed. A row that is both posting and split-up always counts as valid.
        /// </summary>
        private bool GetIsValidItem()
        {
            bool flag = false;
            if (!IsPosting && !IsSplitUp)
            {
                flag = ChildBaseTechnicalSplitUp != null && ChildBaseTechnicalSplitUp.Any(splitUp => !splitUp.IsValidItem);
            }
            else if (IsPosting && !IsSplitUp)
            {
                flag = ChildCostSplitup != null && ChildCostSplitup.Any(splitUp => !splitUp.IsValidItem);
            }
            else if (!IsPosting && IsSplitUp)
            {
                flag = IsValidated && !IsValid;
            }
            return !flag;
        }

        public void UpdateIsValidItem()
        {
            RaisePropertyChanged(() => IsValidItem);
        }

        private Lookup GetTechnicalPartSizeLookupById(string identifier)
        {
            return TechnicalPartSizeLookupByIdRequested != null ? TechnicalPartSizeLookupByIdRequested(identifier) : null;
        }

        private ChartTemplateCostSplitUp GetChartTemplateCostSplitUpLookupById(string identifier)
        {
            return ChartTemplateCostSplitUpLookupByIdRequested != null ? ChartTemplateCostSplitUpLookupByIdRequested(identifier) : null;
        }
        /// <summary>
        /// Asks the owner to refresh validity, passing null as the row list.
        /// </summary>
        private void RaiseUpdateIsValidItemRequested()
        {
            if (UpdateIsValidItemRequested != null)
            {
                UpdateIsValidItemRequested(null);
            }
        }
        #endregion

        /// <summary>
        /// A status change refreshes the badge and whether the cost lines may still be edited.
        /// </summary>
        protected override void BudgetCompletionStatusChanged()
        {
            UpdateStatusShortCodeAndColor();
            UpdateCanEdit();
        }

        /// <summary>
        /// Posting rows lock their cost lines once actuals are complete, over budget, or over and
        /// partial, and the command refresh then disables copying. ChildCostSplitup is read without
        /// a null check here, so posting rows are expected to have it.
        /// </summary>
        public void UpdateCanEdit()
        {
            if (IsPosting)
            {
                ChildCostSplitup.CanEdit = BudgetCompletionStatus != BudgetCompletionStatus.ActualsOverBudget
                && BudgetCompletionStatus != BudgetCompletionStatus.ActualsOverAndPartial
                && BudgetCompletionStatus != BudgetCompletionStatus.ActualsComplete;
                RaiseCommandChanges();
            }
        }
        #region Methods

        /// <summary>
        /// The owner is told before the base class handles the change.
        /// </summary>
        public override void OnSaveCancelChanged()
        {
            if (SetSaveCancelState != null)
            {
                SetSaveCancelState(true);
            }
            base.OnSaveCancelChanged();
        }

        /// <summary>
        /// Every child is first validated in a full pass, because TrueForAll stops at the first
        /// failure and would leave later rows without their error marks; the second pass gives the
        /// result. base.Validate sits on the left of the &amp;&amp; so this row itself is always
        /// validated.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;
            if (ChildBaseTechnicalSplitUp != null && ChildBaseTechnicalSplitUp.Any())
            {
                ChildBaseTechnicalSplitUp.ToList().ForEach(x => x.Validate());
                isValid = ChildBaseTechnicalSplitUp.ToList().TrueForAll(x => x.Validate());
            }

            if (ChildCostSplitup != null && ChildCostSplitup.Any())
            {
                ChildCostSplitup.ToList().ForEach(x => x.Validate());
                isValid = ChildCostSplitup.ToList().TrueForAll(x => x.Validate());
            }

            isValid = base.Validate() && isValid;
            RaiseUpdateIsValidItemRequested();
            return isValid;
        }

        /// <summary>
        /// Adds the copy command to the refresh, skipping it while the command has not been
        /// created.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_copyPrevBudgetCommand != null)
            {
                _copyPrevBudgetCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region OnPropertyChanged

        /// <summary>
        /// Every tracked value change recomputes forecast and variance, then calls the owner hook
        /// with no column.
        /// </summary>
        protected override void OnPropertyChanged()
        {
            UpdateForecaseAndVariance();
            if (ActionMethod != null)
            {
                ActionMethod(null, null);
            }
        }

        /// <summary>
        /// Duplicate status depends on sibling rows, so a changed description asks the owner to
        /// check validity again.
        /// </summary>
        protected override void DescriptionChanged()
        {
            RaiseUpdateIsValidItemRequested();
        }
        #endregion

        /// <summary>
        /// Re-syncs the picker with stored data by writing the backing fields directly, which skips
        /// the setters that would rewrite Description and ChartTemplateId, then notifies the view.
        /// Does nothing when CostSplitUpId is empty.
        /// </summary>
        public void UpdateSelectedCostSplitupInternally()
        {
            if (!string.IsNullOrEmpty(CostSplitUpId))
            {
                _selectedCostSplitup = GetChartTemplateCostSplitUpLookupById(ChartTemplateId);
                _searchCostSplitup = Description;
                RaisePropertyChanged(() => SearchCostSplitup);
                RaisePropertyChanged(() => SelectedCostSplitup);
            }
        }

        /// <summary>
        /// Removes every subscriber from each owner-facing event, so this row no longer holds the
        /// owner's handlers or calls into the owner.
        /// </summary>
        public void CleanupEvent()
        {
            if (ActionMethod != null)
            {
                foreach (Action<List<TechnicalCostSplitUpWrapperViewModel>, string> item in ActionMethod.GetInvocationList())
                    ActionMethod -= item;
                ActionMethod = null;
            }
            if (UpdateIsValidItemRequested != null)
            {
                foreach (Action<List<TechnicalCostSplitUpWrapperViewModel>> item in UpdateIsValidItemRequested.GetInvocationList())
                    UpdateIsValidItemRequested -= item;
                UpdateIsValidItemRequested = null;
            }
            if (TechnicalPartSizeLookupByIdRequested != null)
            {
                foreach (Func<string, Lookup> item in TechnicalPartSizeLookupByIdRequested.GetInvocationList())
                    TechnicalPartSizeLookupByIdRequested -= item;
                TechnicalPartSizeLookupByIdRequested = null;
            }
            if (ChartTemplateCostSplitUpLookupByIdRequested != null)
            {
                foreach (Func<string, ChartTemplateCostSplitUp> item in ChartTemplateCostSplitUpLookupByIdRequested.GetInvocationList())
                    ChartTemplateCostSplitUpLookupByIdRequested -= item;
                ChartTemplateCostSplitUpLookupByIdRequested = null;
            }
            if (CheckForDuplicateRequested != null)
            {
                foreach (Func<TechnicalCostSplitUpWrapperViewModel, bool> item in CheckForDuplicateRequested.GetInvocationList())
                    CheckForDuplicateRequested -= item;
                CheckForDuplicateRequested = null;
            }
            if (CheckForValidTotalCostRequested != null)
            {
                foreach (Func<TechnicalCostSplitUpWrapperViewModel, bool> item in CheckForValidTotalCostRequested.GetInvocationList())
                    CheckForValidTotalCostRequested -= item;
                CheckForValidTotalCostRequested = null;
            }
        }
        /// <summary>
        /// Tears down child rows, cost lines, previous-budget rows, columns and events before the
        /// base cleanup. Setting SelectedCostSplitup to null goes through the setter, so a picked
        /// template also clears Description and ChartTemplateId.
        /// </summary>
        public override void Cleanup()
        {
            _copyPrevBudgetCommand = null;
            ResetValidationWithNotify();
            if (ChildBaseTechnicalSplitUp != null)
            {
                ChildBaseTechnicalSplitUp.Cleanup();
                ChildBaseTechnicalSplitUp = null;
            }
            SelectedCostSplitup = null;
            if (ChildCostSplitup != null)
            {
                ChildCostSplitup.Cleanup();
                ChildCostSplitup = null;
            }
            if (_technicalSplitUpForPreVBudget != null)
            {
                _technicalSplitUpForPreVBudget.Cleanup();
                _technicalSplitUpForPreVBudget = null;
            }
            if (Columns != null)
            {
                Columns.Clear();
                Columns = null;
            }
            CleanupEvent();
            // IsSelectedChanged is cleared here because CleanupEvent does not cover it.
            if (IsSelectedChanged != null)
                foreach (EventHandler item in IsSelectedChanged.GetInvocationList())
                    IsSelectedChanged -= item;
            IsSelectedChanged = null;

            base.Cleanup();
        }
    }
}
