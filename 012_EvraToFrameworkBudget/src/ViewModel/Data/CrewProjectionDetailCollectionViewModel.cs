/*
 * Builds an editable crew projection grid for one budget option. Refresh loads raw summary rows
 * through a BudgetSummaryDetailCollectionViewModel. When that loader signals completion,
 * OnSummaryDetailComplete fetches the option's general detail, generates a current-budget column
 * plus one projection column per later year, and wraps every row, with a synthetic root, into a
 * flat list linked into a tree through ChildBaseTechnicalSplitUp. Only the visible root enters
 * Items. Edits come back through the GetCostSumValue callback handed to each wrapper, which
 * re-sums parents, compounds projection percentages and refreshes footers, and
 * DirtySummaryDetailList maps edited cells back to per-year entities for saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Converters;
using EvraTo.Contracts.Custom.Budget;
using BudgetSummaryDetail = EvraTo.Contracts.Custom.Budget.BudgetSummaryDetail;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// Crew projection detail collection view model
    /// </summary>
    internal class CrewProjectionDetailCollectionViewModel : Common.ViewModel.BaseEditableCollection<BudgetSummaryDetailWrapperViewModel>
    {
        #region Local Variable
        /// <summary>
        /// Owner-supplied callback run near the end of every RaiseCommandChanges, before the base
        /// implementation; Cleanup drops it.
        /// </summary>
        private Action _raiseCommandChangesAction;
        private BudgetSummaryDetailWrapperViewModel _selectedItem;
        private Common.ViewModel.SpecialisedObservableCollection<CostsGenericColumn> _columnList;
        /// <summary>
        /// Inner loader of raw summary rows; rows are matched to columns by their Year, so one
        /// child's values across years come from separate rows of this loader.
        /// </summary>
        private BudgetSummaryDetailCollectionViewModel _budgetSummaryCollection;
        /// <summary>
        /// Flat list of every wrapper, the synthetic root included; Items only receives the root,
        /// while lookups, totals and saving all go through this list.
        /// </summary>
        private SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> _summaryDetailsList;
        /// <summary>
        /// Kept false while columns are rebuilt; GetCostSumValue only compounds projection
        /// percentages while it is true.
        /// </summary>
        private bool _isColumnDataLoaded = false;
        private string _budgetOptionId;
        private string _crewViewId;
        private decimal _perDayTotal;
        private decimal _perMonthTotal;
        /// <summary>
        /// Earliest distinct Year among the loaded rows, used for the current-budget column and as
        /// the fallback year in GetCostSumValue; 0 when no row carries a Year.
        /// </summary>
        private int _budgetYear;
        #endregion

        #region Properties

        public BudgetSummaryDetailWrapperViewModel SelectedItem
        {
            get { return _selectedItem; }
            set { Set(() => SelectedItem, ref _selectedItem, value); }
        }

        public Common.ViewModel.SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            get { return _columnList; }
            set { Set(() => ColumnList, ref _columnList, value); }
        }

        /// <summary>
        /// Reading this property also writes. For each dirty posting row and each dirty column, it
        /// finds the wrapper with the same ChildId and InvoiceType whose Year text equals the
        /// column Identifier, copies the column's CostValue into that wrapper's Amount and collects
        /// its entity. For example, editing the 2020 cell of a child puts that child's Year 2020
        /// entity in the result with the new amount; a column with no matching year row is skipped.
        /// </summary>
        public List<BudgetSummaryDetail> DirtySummaryDetailList
        {
            get
            {
                var tempUpdateBudgetSummaryDetailList = new List<BudgetSummaryDetail>();

                foreach (var item in _summaryDetailsList.Where(x => x.IsDirty && x.IsPosting))
                {
                    foreach (var column in item.Columns.Where(x => x.IsDirty))
                    {
                        // Convert.ToString turns a missing Year into an empty string, so rows
                        // without a Year never match a column Identifier.
                        if (_summaryDetailsList.Any(x => x.ChildId == item.ChildId && Convert.ToString(x.Year) == column.Identifier && x.InvoiceType == item.InvoiceType))
                        {
                            var tempUpdateBudgetSummaryDetail = _summaryDetailsList.FirstOrDefault(x => x.ChildId == item.ChildId && Convert.ToString(x.Year) == column.Identifier && x.InvoiceType == item.InvoiceType);
                            tempUpdateBudgetSummaryDetail.Amount = column.CostValue;
                            tempUpdateBudgetSummaryDetailList.Add(tempUpdateBudgetSummaryDetail.Entity);
                        }
                    }
                }

                return tempUpdateBudgetSummaryDetailList;
            }
        }

        public bool IsColumnDataLoaded
        {
            get { return _isColumnDataLoaded; }
            set { Set(() => IsColumnDataLoaded, ref _isColumnDataLoaded, value); }
        }

        public decimal PerDayTotal
        {
            get { return _perDayTotal; }
            set { Set(() => PerDayTotal, ref _perDayTotal, value); }
        }

        public decimal PerMonthTotal
        {
            get { return _perMonthTotal; }
            set { Set(() => PerMonthTotal, ref _perMonthTotal, value); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Design-time constructor: only when the designer is active does it fill ColumnList with
        /// sample columns and mark them loaded; at runtime this constructor leaves everything
        /// empty.
        /// </summary>
        public CrewProjectionDetailCollectionViewModel()
           : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (base.IsInDesignMode)
            {
                var tempCostColumnList = new Common.ViewModel.SpecialisedObservableCollection<CostsGenericColumn>();
                tempCostColumnList.Add(new CostsGenericColumn(Common.Services.Default.NavigationContext.DesignContext())
                {
                    Header = "Current Budget (2018)",
                    HeaderGroupName = "CurrentBudget"
                });
                tempCostColumnList.Add(new CostsGenericColumn(Common.Services.Default.NavigationContext.DesignContext())
                {
                    Header = "2019",
                    HeaderGroupName = "ProjectedBudget",
                    ContentTemplate = "GenericBudgetAccountCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditAccountCostTemplate"
                });
                tempCostColumnList.Add(new CostsGenericColumn(Common.Services.Default.NavigationContext.DesignContext())
                {
                    Header = "2020",
                    HeaderGroupName = "ProjectedBudget",
                    ContentTemplate = "GenericBudgetAccountCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditAccountCostTemplate"
                });
                tempCostColumnList.Add(new CostsGenericColumn(Common.Services.Default.NavigationContext.DesignContext())
                {
                    Header = "2021",
                    HeaderGroupName = "ProjectedBudget",
                    ContentTemplate = "GenericBudgetAccountCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditAccountCostTemplate"
                });
                tempCostColumnList.Add(new CostsGenericColumn(Common.Services.Default.NavigationContext.DesignContext())
                {
                    Header = "2022",
                    HeaderGroupName = "ProjectedBudget",
                    ContentTemplate = "GenericBudgetAccountCostTemplate",
                    ContentEditTemplate = "GenericBudgetEditAccountCostTemplate"
                });

                ColumnList = tempCostColumnList;
                IsColumnDataLoaded = true;
            }
        }

        /// <summary>
        /// Stores the budget option, crew view and owner callback before calling Refresh, because
        /// Refresh reads the two identifiers to filter the load.
        /// </summary>
        public CrewProjectionDetailCollectionViewModel(INavigationContext navigationContext, string budgetOptionId, string crewViewId, Action raiseCommandChangesAction)
            : base(navigationContext)
        {
            _budgetOptionId = budgetOptionId;
            _crewViewId = crewViewId;
            _raiseCommandChangesAction = raiseCommandChangesAction;
            Refresh();
        }

        /// <summary>
        /// Tears down the previous loader, selected wrapper, flat list and columns before starting
        /// a new load, so old rows and handlers do not carry into the new grid. The busy count
        /// added here is released as soon as the inner Refresh has been called;
        /// OnSummaryDetailComplete takes its own busy count while it builds the grid.
        /// </summary>
        public override void Refresh()
        {
            AddIsBusy();

            if (_budgetSummaryCollection != null)
            {
                _budgetSummaryCollection.Cleanup();
                _budgetSummaryCollection = null;
            }

            if (Items != null)
            {
                Items.Clear();
            }

            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            if (_summaryDetailsList != null)
            {
                _summaryDetailsList.Cleanup();
                _summaryDetailsList = null;
            }

            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }

            _budgetSummaryCollection = new BudgetSummaryDetailCollectionViewModel(NavigationContext);
            _budgetSummaryCollection.SetFilters(_budgetOptionId, 0, _crewViewId, null, false, false);
            // Delegate.Combine appends OnSummaryDetailComplete to any handler the fresh loader
            // already has, so the grid is built when that loader invokes OnRefreshComplete.
            _budgetSummaryCollection.OnRefreshComplete = (Action)Delegate.Combine(_budgetSummaryCollection.OnRefreshComplete, (Action)OnSummaryDetailComplete);
            _budgetSummaryCollection.Refresh();

            RemoveIsBusy();
        }

        #endregion

        #region Commands

        /// <summary>
        /// Marks this collection dirty when any wrapper in the flat list is dirty, then notifies
        /// the owner, then lets the base refresh command states.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_summaryDetailsList != null)
            {
                if (_summaryDetailsList.Any(x => x.IsDirty))
                {
                    AddIsDirty();
                }
            }
            if (_raiseCommandChangesAction != null)
            {
                _raiseCommandChangesAction();
            }
            base.RaiseCommandChanges();
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            
        } 
        #endregion

        #region Other Event(s) / Method(s)

        /// <summary>
        /// Handler for the inner loader's completion; being async void, it returns to the loader at
        /// the first await and builds the grid after the general detail arrives.
        /// </summary>
        private async void OnSummaryDetailComplete()
        {
            AddIsBusy();

            if (!string.IsNullOrWhiteSpace(_budgetOptionId))
            {
                IsColumnDataLoaded = false;
                BudgetOptionGeneralDetail tempBudgetOptionGeneralDetail = null;
                // A cancelled request leaves the detail null; nothing below then runs and only the
                // busy count is released.
                try
                {
                    tempBudgetOptionGeneralDetail = await VMService.DataService.AccountsServiceCoreAPI.GetGeneralDetailByBudgetId(new GetGeneralDetailByBudgetIdRequest { BudgetOptionId = _budgetOptionId, IsCloneBudget = false }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                { }

                if (tempBudgetOptionGeneralDetail != null)
                {
                    #region #[ By default it has one Year ]

                    if (_budgetSummaryCollection != null && _budgetSummaryCollection.Any())
                    {
                        _summaryDetailsList = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();

                        // Distinct years in ascending order decide the column range. For example,
                        // rows for 2018, 2019 and 2021 give a first year of 2018 and a last of
                        // 2021, so columns 2018 through 2021 are generated, including 2020, which
                        // has no row.
                        var listofDistinctYear = _budgetSummaryCollection.Where(x => x.Year.HasValue).Select(x => x.Year.GetValueOrDefault()).Distinct().OrderBy(x => x).ToList();
                        // Keys join ChildId and InvoiceType, e.g. ChildId "A" with type 2 gives
                        // "A|2"; a missing InvoiceType becomes 0 here, so null and 0 share one
                        // key.
                        var listofDistinctChildId = _budgetSummaryCollection.Where(x => !string.IsNullOrWhiteSpace(x.ChildId)).Select(x => x.ChildId + "|" + x.InvoiceType.GetValueOrDefault().ToString()).Distinct().OrderBy(x => x).ToList();
                        _budgetYear = listofDistinctYear.FirstOrDefault();

                        GenerateColumns(_budgetYear, listofDistinctYear.LastOrDefault());
                        var identifier = 0;

                        // Synthetic root at Level 0 that carries the chart of account as its
                        // description. With no ChildId and Year 0, it never matches a year column,
                        // so its cells are filled only by the summing code. Identifiers are
                        // sequential strings, and the root takes "1".
                        _summaryDetailsList.Add(new BudgetSummaryDetailWrapperViewModel(new EvraTo.Contracts.Custom.Budget.BudgetSummaryDetail { Description = tempBudgetOptionGeneralDetail.ChartOfAccount, Level = 0, NodeType = 1, ChildId = "", Year = 0 }, NavigationContext, ColumnList, Convert.ToString(++identifier), GetCostSumValue, _budgetYear));

                        _summaryDetailsList.AddRange(_budgetSummaryCollection.Select(x => new BudgetSummaryDetailWrapperViewModel(x.Entity, NavigationContext, ColumnList, Convert.ToString(++identifier), GetCostSumValue, _budgetYear)));
                        // Only the first wrapper found for each ChildId and InvoiceType key is
                        // marked not deleted; other rows of that key keep whatever IsDeleted state
                        // their wrapper already has.
                        foreach (var childId in listofDistinctChildId)
                        {
                            if (_summaryDetailsList.Any(x => childId == x.ChildId + "|" + x.InvoiceType.GetValueOrDefault().ToString()))
                            {
                                _summaryDetailsList.FirstOrDefault(x => childId == x.ChildId + "|" + x.InvoiceType.GetValueOrDefault().ToString()).IsDeleted = false;
                            }
                        }

                        if (_summaryDetailsList.Any(x => x.Level == 0))
                        {
                            _summaryDetailsList.FirstOrDefault(x => x.Level == 0).IsDeleted = false;
                        }

                        // Suffixes descriptions by invoice type, e.g. "Wages" with type 1 becomes
                        // "Wages (FI)" and with type 2 "Wages (NFI)".
                        _summaryDetailsList.Where(x => x.InvoiceType == 1 || x.InvoiceType == 2).ToList().ForEach(y => y.Description = y.Description + (y.InvoiceType == 2 ? " (NFI)" : " (FI)"));
                        // Triples the sequence numbers of type 2 rows, e.g. 4 becomes 12, which
                        // moves them within the NodeType-then-SequenceNumber ordering used for
                        // children below.
                        _summaryDetailsList.Where(x => x.InvoiceType == 2).ToList().ForEach(y => y.SequenceNumber = y.SequenceNumber * 3);

                        // Totals take only visible Level 1 rows; the root later shows these totals
                        // as its own per-day and per-month values.
                        PerMonthTotal = PerDayTotal = 0;
                        PerDayTotal = Convert.ToDecimal(_summaryDetailsList.Where(x => x.Level == 1 && !x.IsDeleted).Sum(x => x.PerDay));
                        PerMonthTotal = Convert.ToDecimal(_summaryDetailsList.Where(x => x.Level == 1 && !x.IsDeleted).Sum(x => x.PerMonth));

                        foreach (var node in _summaryDetailsList)
                        {
                            node.Entity.ChartHeaderId = tempBudgetOptionGeneralDetail.ChartOfAccountId;

                            if (node.Level != 0)
                            {
                                foreach (var tempCostColumn in node.Columns)
                                {
                                    // Each cell comes from the wrapper of the same child and
                                    // invoice type whose Year text equals the column Identifier.
                                    // InvoiceType is compared as a nullable value here, so null
                                    // does not match 0 as it does in the key list above.
                                    if (_summaryDetailsList.Any(x => x.ChildId == node.ChildId && x.InvoiceType == node.InvoiceType && Convert.ToString(x.Year) == tempCostColumn.Identifier))
                                    {
                                        var tempBudgetSummaryDetail = _summaryDetailsList.FirstOrDefault(x => x.ChildId == node.ChildId && x.InvoiceType == node.InvoiceType && Convert.ToString(x.Year) == tempCostColumn.Identifier);
                                        if (tempBudgetSummaryDetail != null)
                                        {
                                            tempCostColumn.CostValue = tempBudgetSummaryDetail.Amount.GetValueOrDefault();
                                            tempCostColumn.ProjectedPercentage = tempBudgetSummaryDetail.ProjectionPercentage;
                                        }
                                    }
                                }

                                // When some years have a percentage and others do not, the gaps
                                // take the last positive percentage in Identifier order. For
                                // example, 2019 with none, 2020 with 5 and 2021 with none gives 5
                                // to both 2019 and 2021; with no positive value, the gaps get 0.
                                if (node.Columns.Any(x => !x.ProjectedPercentage.HasValue) && node.Columns.Any(x => x.ProjectedPercentage.HasValue))
                                {
                                    var lastItem = node.Columns.OrderBy(x => x.Identifier).Where(x => x.ProjectedPercentage.HasValue && x.ProjectedPercentage.GetValueOrDefault() > 0).LastOrDefault();
                                    var projectedPercentage = lastItem != null ? lastItem.ProjectedPercentage.GetValueOrDefault() : 0;
                                    node.Columns.Where(x => !x.ProjectedPercentage.HasValue).ToList().ForEach(x => x.ProjectedPercentage = projectedPercentage);
                                }

                                node.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                                // Children are the visible rows one level deeper whose ParentId
                                // equals this node's ChildId, ordered by NodeType then
                                // SequenceNumber; GetCostSumValue walks this list to roll values
                                // up.
                                node.ChildBaseTechnicalSplitUp.AddRange(_summaryDetailsList.Select(x => x).Where(x => x.Level == node.Level + 1 && x.ParentId == node.ChildId && !x.IsDeleted).Distinct().OrderBy(x => x.NodeType).ThenBy(x => x.SequenceNumber));
                            }
                            else
                            {
                                // The root has no ParentId link, so it takes every visible Level 1
                                // row as a child and carries their per-day, per-month and amount
                                // totals.
                                node.PerDay = PerDayTotal;
                                node.PerMonth = PerMonthTotal;

                                node.Amount = _summaryDetailsList.Where(x => x.Level == 1 && !x.IsDeleted).Sum(x => x.Amount);
                                node.ChildBaseTechnicalSplitUp = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                                node.ChildBaseTechnicalSplitUp.AddRange(_summaryDetailsList.Where(x => x.Level == node.Level + 1 && !x.IsDeleted).Distinct().OrderBy(x => x.NodeType).ThenBy(x => x.SequenceNumber));
                            }
                        }

                        // Every wrapper is told the load finished, then footers and root cells are
                        // summed, and only afterwards is the visible root added to Items and
                        // selected.
                        _summaryDetailsList.ToList().ForEach(x => x.SummaryDetailLoaded());
                        RecalculateFooterValue();
                        AddRange(_summaryDetailsList.Where(x => x.Level == 0 && !x.IsDeleted).Distinct());
                        IsColumnDataLoaded = true;

                        if (Items.Any())
                        {
                            SelectedItem = Items.FirstOrDefault();
                        }
                    }
                    #endregion
                }
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Rebuilds ColumnList in place: a current-budget column for the first year, then one
        /// projection column per following year up to projectionYear. For example, 2018 and 2021
        /// give 2018, 2019, 2020 and 2021. Identifiers are the year text, which the row lookups and
        /// the position arithmetic in GetCostSumValue rely on; if projectionYear is not after the
        /// first year, only the current-budget column exists.
        /// </summary>
        private void GenerateColumns(int? bidBudgetYear, int? projectionYear)
        {
            if (ColumnList == null)
            {
                ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
            }

            ColumnList.Clear();

            if (bidBudgetYear != null)
            {
                var isEditable = true;
                // Unlike the projection columns, this column gets a read-only cell style and no
                // edit template.
                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = bidBudgetYear.GetValueOrDefault().ToString(),
                    Header = "Current\nbudget" + " (" + bidBudgetYear.GetValueOrDefault().ToString() + ")",
                    HeaderGroupName = "CurrentBudget",
                    HeaderGroupText = "CURRENT BUDGET",
                    CellStyle = "GridViewCellReadOnlyStyle",
                    ContentTemplate = "GenericBudgetAccountCostTemplate",
                    FooterStyle = "GridViewDataColumnFooterStyle",
                    FooterValue = "0"

                });

                for (var i = bidBudgetYear.GetValueOrDefault() + 1; i <= projectionYear.GetValueOrDefault(); i++)
                {
                    var header = i.ToString() ?? "";
                    var headerBoldText = "PROJECTION COST";
                    var headerGroupName = "ProjectionCost";

                    ColumnList.Add(new CostsGenericColumn(NavigationContext)
                    {
                        Identifier = i.ToString(),
                        Header = "(" + header + ")",
                        HeaderGroupName = headerGroupName,
                        HeaderGroupText = headerBoldText,
                        ContentTemplate = "GenericBudgetAccountCostTemplate",
                        ContentEditTemplate = isEditable ? "GenericBudgetEditAccountCostTemplate" : null,
                        FooterStyle = "GridViewDataColumnFooterStyle",
                        FooterValue = "0"
                    });
                }
            }
        }

        /// <summary>
        /// Callback handed to every wrapper. parameterRowId is read as the year whose cell changed,
        /// falling back to the selected row's BudgetYear or _budgetYear when it is not a number.
        /// With a null list it starts from Items, the visible roots, and recurses depth-first, so
        /// children are summed before their parent.
        /// </summary>
        private void GetCostSumValue(List<BudgetSummaryDetailWrapperViewModel> tempBaseAccountDetails, string parameterRowId)
        {
            var selectedItemBudgetYear = 0;
            if (!int.TryParse(parameterRowId, out selectedItemBudgetYear))
            {
                selectedItemBudgetYear = SelectedItem != null ? SelectedItem.BudgetYear : _budgetYear;
            }

            if (tempBaseAccountDetails == null)
            {
                tempBaseAccountDetails = Items.ToList();
            }

            foreach (var item in tempBaseAccountDetails)
            {
                if (item.ChildBaseTechnicalSplitUp != null && item.ChildBaseTechnicalSplitUp.Any())
                {
                    GetCostSumValue(item.ChildBaseTechnicalSplitUp.ToList(), parameterRowId);

                    // Parent cells become the position-wise sum of their visible children's cells,
                    // which relies on every wrapper being built from the same ColumnList order.
                    for (int position = 0; position < item.Columns.Count; position++)
                    {
                        item.Columns.ElementAt(position).CostValue = GetChildCostSumValue(item.ChildBaseTechnicalSplitUp.Where(x => x.IsDeleted == false).ToList(), position);
                    }
                }

                // Only the selected row compounds: from the changed year's position, each next
                // column becomes the previous value times one plus its percentage over 100.
                // Example: base year 2018 and a change in 2019 give a remainder of 1; if 2019
                // holds 1000, then 2020 at 5% becomes 1050 and 2021 at 10% becomes 1155. This runs
                // after child summing, so for a selected parent the compounded values replace the
                // summed later cells.
                if (SelectedItem == item)
                {
                    var remainder = selectedItemBudgetYear - (SelectedItem != null ? SelectedItem.BudgetYear : _budgetYear);
                    if (IsColumnDataLoaded)
                    {
                        for (int budgetYearPosition = remainder; budgetYearPosition < item.Columns.Count; budgetYearPosition++)
                        {
                            if (budgetYearPosition < item.Columns.Count - 1 && item.Columns.ElementAt(budgetYearPosition + 1) != null)
                            {
                                // If we have 4 columns then in last value we are not requried to check valaue
                                item.Columns.ElementAt(budgetYearPosition + 1).CostValue = item.Columns.ElementAt(budgetYearPosition).CostValue * ((item.Columns.ElementAt(budgetYearPosition + 1).ProjectedPercentage.GetValueOrDefault() / 100) + 1);
                            }
                        }
                    }
                }
            }

            // Both calls run at the end of every call, recursive ones included, so a nested tree
            // refreshes commands and footers once per level visited.
            RaiseCommandChanges();
            RecalculateFooterValue();
        }

        /// <summary>
        /// Sums one column position over the given rows; both a null list and an empty list give 0.
        /// </summary>
        private decimal GetChildCostSumValue(List<BudgetSummaryDetailWrapperViewModel> childAccountDetails, int elementAt)
        {
            return childAccountDetails != null ? childAccountDetails.Sum(x => x.Columns.ElementAt(elementAt).CostValue) : 0;
        }

        /// <summary>
        /// For each column, totals the matching cells of visible Level 1 rows, shows that total as
        /// the footer through CurrencyFormatConverter, and writes the same total into the visible
        /// root's cell, so after this runs the root row matches the footer.
        /// </summary>
        private void RecalculateFooterValue()
        {
            if (_summaryDetailsList != null && _summaryDetailsList.Any())
            {
                foreach (var column in ColumnList)
                {
                    decimal footerTotal = 0;
                    _summaryDetailsList.Where(x => x.Level == 1 && !x.IsDeleted).ToList().ForEach(x => footerTotal = footerTotal + x.Columns.Where(y => y.Identifier == column.Identifier).Sum(y => y.CostValue));
                    column.FooterValue = Convert.ToString(new CurrencyFormatConverter().Convert(footerTotal, null, null, null));

                    if (_summaryDetailsList.Any(x => x.Level == 0 && !x.IsDeleted))
                    {
                        _summaryDetailsList.FirstOrDefault(x => x.Level == 0 && !x.IsDeleted).Columns.Where(y => y.Identifier == column.Identifier).ToList().ForEach(y => y.CostValue = footerTotal);
                    }
                }
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Releases the selected wrapper, the columns and the inner loader and drops the owner
        /// callback before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
                SelectedItem = null;
            }

            if (ColumnList != null)
            {
                ColumnList.Cleanup();
                ColumnList = null;
            }

            if (_budgetSummaryCollection != null)
            {
                _budgetSummaryCollection.Cleanup();
                _budgetSummaryCollection = null;
            }

            if (_raiseCommandChangesAction != null)
            {
                _raiseCommandChangesAction = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
