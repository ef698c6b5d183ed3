/*
 * Drives a dialog that shows the posted budget breakdown for one row picked from a list of budget
 * search results, and reloads the breakdown whenever the picked row changes. Refresh reads the
 * result list and the search filter from a navigation dictionary. Setting SelectedBudgetDetail,
 * directly or through CurrentPageIndex, starts SetViewBudgetDetailsAsync, which calls the accounts
 * service, builds a parent/child account tree with variance figures, shows only the top-level rows
 * and recomputes the totals. IsCopyFromActual switches the pie chart between actual and budget
 * amounts; the two commands toggle it, each enabled only in the opposite mode. OnSelectionChanged
 * keeps parent and child check states consistent, and Cleanup detaches those handlers.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Converters;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.BudgetAnalysis
{
    public class ViewBudgetDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filter values from the search that produced the result list. SetViewBudgetDetailsAsync
        /// copies them into every detail request and falls back to 0 or null while this is unset.
        /// </summary>
        private BudgetAnalysisSearchRequest _searchRequest;
        /// <summary>
        /// Stays false until Refresh has installed a non-empty result list, so CurrentPageIndex
        /// changes made before that do not change the selection.
        /// </summary>
        private bool _isPagedListLoad = false;

        /// <summary>
        /// Flat list of every node returned by the last load, at all levels. Parent lookups in
        /// OnSelectionChanged search this list, while the display list holds only level-1 nodes.
        /// </summary>
        private SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel> _viewPostedBudgetDetailList;
        public SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel> ViewPostedBudgetDetailItemsList
        {
            get { return _viewPostedBudgetDetailItemsList; }
            set
            {
                Set(() => ViewPostedBudgetDetailItemsList, ref _viewPostedBudgetDetailItemsList, value);
            }
        }

        private SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel> _viewPostedBudgetDetailItemsList;

        /// <summary>
        /// Search results the dialog pages through; each item's PageIndex is matched against
        /// CurrentPageIndex.
        /// </summary>
        private SpecialisedObservableCollection<OperationalBudgetDetailViewModel> _filteredBudgetDetailsList;
        public SpecialisedObservableCollection<OperationalBudgetDetailViewModel> FilteredBudgetDetailsList
        {
            get { return _filteredBudgetDetailsList; }
            set
            {
                Set(() => FilteredBudgetDetailsList, ref _filteredBudgetDetailsList, value);
            }
        }
        private OperationalBudgetDetailViewModel _selectedBudgetDetail;
        public OperationalBudgetDetailViewModel SelectedBudgetDetail
        {
            get
            {
                return _selectedBudgetDetail;
            }
            set
            {
                // Only a real change triggers a reload. The call is not awaited, so the setter
                // returns while the service call is still running.
                if (Set(() => SelectedBudgetDetail, ref _selectedBudgetDetail, value))
                {
                    _ = GetViewBudgetDetailsWrapperAsync();
                }
            }
        }

        private int _currentPageIndex;
        public int CurrentPageIndex
        {
            get { return _currentPageIndex; }
            set
            {
                // Paging works by selection: moving to a page selects the result whose PageIndex
                // equals the new index. If no result has that index, FirstOrDefault yields null
                // and the reload clears the breakdown.
                if (Set(() => CurrentPageIndex, ref _currentPageIndex, value))
                {
                    if (FilteredBudgetDetailsList != null && FilteredBudgetDetailsList.Any() && _isPagedListLoad)
                    {
                        SelectedBudgetDetail = FilteredBudgetDetailsList.FirstOrDefault(x => x.PageIndex == CurrentPageIndex);
                    }
                }
            }
        }

        private bool _isCopyFromActual;
        public bool IsCopyFromActual
        {
            get { return _isCopyFromActual; }
            set
            {
                // A change redraws the chart from the rows already loaded and refreshes command
                // states; no service call is made.
                if (Set(() => IsCopyFromActual, ref _isCopyFromActual, value))
                {
                    CalculatePieChart(value);
                    RaiseCommandChanges();
                }
            }
        }

        private RadPieChartViewModel _pieChartViewModel;
        public RadPieChartViewModel PieChartViewModel
        {
            get { return _pieChartViewModel; }
            set
            {
                Set(() => PieChartViewModel, ref _pieChartViewModel, value);
            }
        }

        /// <summary>
        /// Each total below is summed over the level-1 rows only, at the end of
        /// SetViewBudgetDetailsAsync.
        /// </summary>
        private decimal _budgetAmountTotal;
        public decimal BudgetAmountTotal
        {
            get { return _budgetAmountTotal; }
            set
            {
                Set(() => BudgetAmountTotal, ref _budgetAmountTotal, value);
            }
        }

        private decimal _actualAmountTotal;
        public decimal ActualAmountTotal
        {
            get { return _actualAmountTotal; }
            set
            {
                Set(() => ActualAmountTotal, ref _actualAmountTotal, value);
            }
        }

        private decimal _actualBudgetvarianceAmountTotal;
        public decimal ActualBudgetvarianceAmountTotal
        {
            get { return _actualBudgetvarianceAmountTotal; }
            set
            {
                Set(() => ActualBudgetvarianceAmountTotal, ref _actualBudgetvarianceAmountTotal, value);
            }
        }
        private decimal _budgetActualvarianceAmountTotal;
        public decimal BudgetActualvarianceAmountTotal
        {
            get { return _budgetActualvarianceAmountTotal; }
            set
            {
                Set(() => BudgetActualvarianceAmountTotal, ref _budgetActualvarianceAmountTotal, value);
            }
        }

        private decimal _actualLowAmountTotal;
        public decimal ActualLowAmountTotal
        {
            get { return _actualLowAmountTotal; }
            set
            {
                Set(() => ActualLowAmountTotal, ref _actualLowAmountTotal, value);
            }
        }

        private decimal _budgetLowAmountTotal;
        public decimal BudgetLowAmountTotal
        {
            get { return _budgetLowAmountTotal; }
            set
            {
                Set(() => BudgetLowAmountTotal, ref _budgetLowAmountTotal, value);
            }
        }

        private decimal _actualMedianAmountTotal;
        public decimal ActualMedianAmountTotal
        {
            get { return _actualMedianAmountTotal; }
            set
            {
                Set(() => ActualMedianAmountTotal, ref _actualMedianAmountTotal, value);
            }
        }

        private decimal _budgetMedianAmountTotal;
        public decimal BudgetMedianAmountTotal
        {
            get { return _budgetMedianAmountTotal; }
            set
            {
                Set(() => BudgetMedianAmountTotal, ref _budgetMedianAmountTotal, value);
            }
        }

        private decimal _actualAverageAmountTotal;
        public decimal ActualAverageAmountTotal
        {
            get { return _actualAverageAmountTotal; }
            set
            {
                Set(() => ActualAverageAmountTotal, ref _actualAverageAmountTotal, value);
            }
        }

        private decimal _budgetAverageAmountTotal;
        public decimal BudgetAverageAmountTotal
        {
            get { return _budgetAverageAmountTotal; }
            set
            {
                Set(() => BudgetAverageAmountTotal, ref _budgetAverageAmountTotal, value);
            }
        }

        private decimal _actualHighAmountTotal;
        public decimal ActualHighAmountTotal
        {
            get { return _actualHighAmountTotal; }
            set
            {
                Set(() => ActualHighAmountTotal, ref _actualHighAmountTotal, value);
            }
        }

        private decimal _budgetHighAmountTotal;
        public decimal BudgetHighAmountTotal
        {
            get { return _budgetHighAmountTotal; }
            set
            {
                Set(() => BudgetHighAmountTotal, ref _budgetHighAmountTotal, value);
            }
        }

        private RelayCommand _budgetCommand;
        /// <summary>
        /// Commands are created lazily on first access; the two CanExecute checks make them
        /// mutually exclusive toggles of IsCopyFromActual.
        /// </summary>
        public RelayCommand BudgetCommand => _budgetCommand ?? (_budgetCommand = new RelayCommand(IsBudgetClick, CanBudgetClick));

        private RelayCommand _actualCommand;
        public RelayCommand ActualCommand => _actualCommand ?? (_actualCommand = new RelayCommand(IsActualClick, CanActualClick));

        public ViewBudgetDialogViewModel()
            : base("View Budget", "", null)
        {
            // Sample rows and an empty chart only for the designer; at run time the lists stay
            // null until Refresh and the first load.
            if (IsInDesignMode)
            {
                FilteredBudgetDetailsList = new SpecialisedObservableCollection<OperationalBudgetDetailViewModel>
                {
                    new OperationalBudgetDetailViewModel(),
                    new OperationalBudgetDetailViewModel(),
                    new OperationalBudgetDetailViewModel(),
                    new OperationalBudgetDetailViewModel()
                };
                PieChartViewModel = new RadPieChartViewModel();
            }
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt;. Any other parameter, or missing keys, leaves
        /// the current list and filter unchanged.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<OperationalBudgetDetailViewModel> searchResults = null;

            if (parameter is Dictionary<string, object> viewBudgetDetailsGridResults)
            {
                if (viewBudgetDetailsGridResults.ContainsKey("FilteredBudgetDetailsList"))
                {
                    // The "as" cast yields null if the entry is not a List of this type, and then
                    // nothing below runs.
                    searchResults = viewBudgetDetailsGridResults["FilteredBudgetDetailsList"] as List<OperationalBudgetDetailViewModel>;
                }
                if (viewBudgetDetailsGridResults.ContainsKey("SearchRequestParameters"))
                {
                    _searchRequest = viewBudgetDetailsGridResults["SearchRequestParameters"] as BudgetAnalysisSearchRequest;
                }
            }

            if (searchResults != null)
            {
                // Must run before IsCopyFromActual is set. Setting the selection starts the load,
                // which runs synchronously up to its first await and so creates and resets
                // ViewPostedBudgetDetailItemsList before CalculatePieChart reads it. With no
                // selected item the selection becomes null.
                SelectedBudgetDetail = searchResults.FirstOrDefault(x => x.IsSelected);
                // Remembered before the list is installed; a missing selection pages to index 0.
                var prevItemPageIndex = SelectedBudgetDetail?.PageIndex ?? 0;
                IsCopyFromActual = SelectedBudgetDetail?.IsActualFlag ?? false;
                if (searchResults != null && searchResults.Any())
                {
                    FilteredBudgetDetailsList = new SpecialisedObservableCollection<OperationalBudgetDetailViewModel>(NavigationContext, searchResults);
                    // The flag is raised only after the list is assigned, so the CurrentPageIndex
                    // setter can look up the result for this index. That result is usually the one
                    // already selected, in which case no second load occurs.
                    _isPagedListLoad = true;
                    CurrentPageIndex = prevItemPageIndex;
                }
            }
        }

        /// <summary>
        /// Checks the backing fields rather than the properties so that raising changes never
        /// creates a command that has not been used yet.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_actualCommand != null)
            {
                ActualCommand.RaiseCanExecuteChanged();
            }
            if (_budgetCommand != null)
            {
                BudgetCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Rebuilds the chart from the level-1 rows, using actual amounts when value is true and
        /// budget amounts otherwise; the previous chart is cleaned up first.
        /// </summary>
        private void CalculatePieChart(bool value)
        {
            if (PieChartViewModel != null)
            {
                PieChartViewModel.Cleanup();
                PieChartViewModel = null;
            }

            decimal totalCost = value ? ViewPostedBudgetDetailItemsList.Sum(x => x.ActualAmount) : ViewPostedBudgetDetailItemsList.Sum(x => x.BudgetAmount);
            // A total of zero or less is replaced by 1 to avoid division by zero, so each slice
            // then equals its raw amount instead of a percentage.
            totalCost = totalCost > 0 ? totalCost : 1;
            // Each slice is amount / total * 100 rounded to 2 places. For example, amounts 30 and
            // 70 give a total of 100 and slices 30 and 70, with descriptions like "Name|formatted
            // 30|30%". The pipe-separated text is description, currency-formatted amount and
            // percentage.
            List<PieChartData> pieChartDataList = ViewPostedBudgetDetailItemsList.Select(x =>
            {
                return new PieChartData()
                {
                    Description = x != null ? x.Description + "|" + new CurrencyFormatConverter().Convert(value ? x.ActualAmount : x.BudgetAmount, null, null, null)?.ToString() + "|" + (value ? Math.Round(x.ActualAmount / totalCost * 100, 2) : Math.Round(x.BudgetAmount / totalCost * 100, 2)).ToString() + "%" : "",
                    PieAmount = value ? Math.Round(x.ActualAmount / totalCost * 100, 2) : Math.Round(x.BudgetAmount / totalCost * 100, 2)
                };
            }).ToList();
            PieChartViewModel = new RadPieChartViewModel(pieChartDataList);
            // The chart is hidden when no slice is positive, for example when there are no rows or
            // all amounts are zero or negative.
            PieChartViewModel.IsVisible = PieChartViewModel.PieChartDataList != null && PieChartViewModel.PieChartDataList.Any(x => x.PieAmount > 0);

        }

        /// <summary>
        /// Switches the view to budget amounts; the IsCopyFromActual setter already redraws the
        /// chart.
        /// </summary>
        private void IsBudgetClick()
        {
            IsCopyFromActual = false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled only while actual amounts are shown.
        /// </summary>
        private bool CanBudgetClick()
        {
            return IsCopyFromActual;
        }

        private void IsActualClick()
        {
            IsCopyFromActual = true;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Enabled only while budget amounts are shown.
        /// </summary>
        private bool CanActualClick()
        {
            return !IsCopyFromActual;
        }

        /// <summary>
        /// Clears the dirty flag on this context and on its parent, if either exists, before
        /// closing.
        /// </summary>
        public void CloseWindow(object parameter)
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                if (NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            this.Close();
        }

        /// <summary>
        /// Replaces the current cancellation token before each load. Rapid selection changes each
        /// start a load, and each load gets its own token.
        /// </summary>
        private async Task GetViewBudgetDetailsWrapperAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await SetViewBudgetDetailsAsync(token);
        }

        /// <summary>
        /// Always resets the displayed rows and drops the chart first. The totals at the end are
        /// recomputed whether or not anything was loaded, so with no selection, no result or a
        /// cancelled call they all become 0.
        /// </summary>
        private async Task SetViewBudgetDetailsAsync(CancellationToken token)
        {
            if (ViewPostedBudgetDetailItemsList == null)
                ViewPostedBudgetDetailItemsList = new SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel>();

            ViewPostedBudgetDetailItemsList.Reset();
            if (PieChartViewModel != null)
            {
                PieChartViewModel.Cleanup();
                PieChartViewModel = null;
            }
            if (SelectedBudgetDetail != null)
            {
                // Keys come from the selected result row; year, built-year, deadweight,
                // vessel-type and currency filters come from the stored search request.
                var copyBudgetRequest = new ViewBudgetDetailsRequest()
                {
                    BGH_ID = SelectedBudgetDetail.BGH_Id,
                    CHH_ID = SelectedBudgetDetail.ChartHeaderId,
                    VES_ID = SelectedBudgetDetail.BudgetOrVesselId,
                    COY_ID = SelectedBudgetDetail.COY_Id,
                    RPH_Date = SelectedBudgetDetail.ReportHeaderDate,
                    BudgetFromYear = _searchRequest?.BudgetFromYear ?? 0,
                    BudgetToYear = _searchRequest?.BudgetToYear ?? 0,
                    BuiltFromYear = _searchRequest?.FromVesBuiltYear ?? 0,
                    BuiltToYear = _searchRequest?.ToVesBuiltYear ?? 0,
                    FromDWT = (decimal)(_searchRequest?.FromDeadWeight ?? 0),
                    ToDWT = (decimal)(_searchRequest?.ToDeadWeight ?? 0),
                    VTY_ID = _searchRequest?.VesSubGrpID,
                    DefaultCurrency = _searchRequest?.DefaultCurId
                };
                List<ViewPostedBudgetDetail> budgetsList = null;

                // The busy indicator is removed in finally, so it is released whether the call
                // succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    // A cancelled call is swallowed and leaves budgetsList null, which skips the
                    // tree-building step below. Other exceptions propagate to the un-awaited task
                    // started by the setter.
                    budgetsList = await VMService.DataService.AccountsServiceCoreAPI.GetPostedBudgetDetail(copyBudgetRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (budgetsList != null && budgetsList.Any())
                {
                    if (_viewPostedBudgetDetailList == null)
                        _viewPostedBudgetDetailList = new SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel>();
                    _viewPostedBudgetDetailList.Reset();
                    // Rebuilds the flat list, wrapping each service record in a view model tied to
                    // this dialog's navigation context.
                    _viewPostedBudgetDetailList.AddRange(budgetsList.Select(x => new ViewPostedBudgetDetailViewModel(x, NavigationContext)).ToList());
                    // Runs after all nodes exist, because each node's children are looked up in
                    // the same flat list.
                    _viewPostedBudgetDetailList.ToList().ForEach(node =>
                    {
                        // Assigned rather than added, so each node carries only this handler;
                        // Cleanup removes it again.
                        node.OnIsSelectionChanged = OnSelectionChanged;
                        node.ChildBaseCopiedPostedBudgetDetail = new SpecialisedObservableCollection<ViewPostedBudgetDetailViewModel>();
                        // Children are nodes one level deeper whose ParentID equals this node's
                        // AccountCode.
                        node.ChildBaseCopiedPostedBudgetDetail.AddRange(_viewPostedBudgetDetailList.Where(x => x.Level == node.Level + 1 && x.ParentID == node.AccountCode));
                        if (node.ChildBaseCopiedPostedBudgetDetail != null && node.ChildBaseCopiedPostedBudgetDetail.Any())
                        {
                            node.HasChildren = true;
                        }
                        else
                        {
                            // Leaf nodes get a null child list, not an empty one;
                            // OnSelectionChanged checks for both.
                            node.ChildBaseCopiedPostedBudgetDetail = null;
                            node.HasChildren = false;
                        }

                        // Variances against the budget and against the low, high, median and
                        // average benchmark costs, with a missing benchmark counted as 0. For
                        // example, actual 120, budget 100 and low cost 90 give
                        // ActualBudgetvariance 20, BudgetActualvariance -20, ActualLow 30 and
                        // BudgetLow 10.
                        node.ActualBudgetvarianceAmount = node.ActualAmount - node.BudgetAmount;
                        node.BudgetActualvarianceAmount = node.BudgetAmount - node.ActualAmount;
                        node.ActualLowAmount = node.ActualAmount - node.LowCost.GetValueOrDefault();
                        node.BudgetLowAmount = node.BudgetAmount - node.LowCost.GetValueOrDefault();
                        node.ActualHighAmount = node.ActualAmount - node.HighCost.GetValueOrDefault();
                        node.BudgetHighAmount = node.BudgetAmount - node.HighCost.GetValueOrDefault();
                        node.ActualMedianAmount = node.ActualAmount - node.MedianCost.GetValueOrDefault();
                        node.BudgetMedianAmount = node.BudgetAmount - node.MedianCost.GetValueOrDefault();
                        node.ActualAverageAmount = node.ActualAmount - node.AvgCost.GetValueOrDefault();
                        node.BudgetAverageAmount = node.BudgetAmount - node.AvgCost.GetValueOrDefault();
                    });
                    // Only top-level nodes go into the displayed list; deeper nodes are reachable
                    // through each parent's ChildBaseCopiedPostedBudgetDetail.
                    ViewPostedBudgetDetailItemsList.AddRange(_viewPostedBudgetDetailList.Where(x => x.Level == 1).ToList());
                    CalculatePieChart(IsCopyFromActual);
                }
            }
            ActualAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualAmount);
            ActualAverageAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualAverageAmount);
            ActualMedianAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualMedianAmount);
            ActualLowAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualLowAmount);
            ActualHighAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualHighAmount);
            ActualBudgetvarianceAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualBudgetvarianceAmount);
            BudgetAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetAmount);
            BudgetAverageAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetAverageAmount);
            BudgetMedianAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetMedianAmount);
            BudgetLowAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetLowAmount);
            BudgetHighAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetHighAmount);
            BudgetActualvarianceAmountTotal = ViewPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetActualvarianceAmount);
        }

        /// <summary>
        /// Keeps check states of a node, its children and its parent consistent, skipping children
        /// flagged IsLubOil or IsTechnical.
        /// </summary>
        private void OnSelectionChanged(ViewPostedBudgetDetailViewModel obj)
        {
            if (obj != null)
            {
                if (obj.ChildBaseCopiedPostedBudgetDetail != null && obj.ChildBaseCopiedPostedBudgetDetail.Any())
                {
                    // IsChildUnselected marks a parent that is being unchecked only because one
                    // child was unchecked. In that case the change is not pushed down, so the
                    // other children keep their state.
                    if (!obj.IsChildUnselected)
                    {
                        // A parent's new state is copied to each eligible child.
                        foreach (ViewPostedBudgetDetailViewModel child in obj.ChildBaseCopiedPostedBudgetDetail.Where(x => !x.IsLubOil && !x.IsTechnical))
                        {
                            child.IsSelected = obj.IsSelected;
                        }
                    }
                }
                // Unchecking a node also unchecks its checked parent and flags it first, so that
                // if this handler then runs for the parent it skips the cascade above. For
                // example, with parent P and children A and B, unchecking A unchecks P while B
                // stays checked.
                if (!obj.IsSelected)
                {
                    if (_viewPostedBudgetDetailList != null)
                    {
                        foreach (ViewPostedBudgetDetailViewModel parent in _viewPostedBudgetDetailList.Where(x => x.AccountCode == obj.ParentID && x.IsSelected))
                        {
                            parent.IsChildUnselected = true;
                            parent.IsSelected = obj.IsSelected;
                        }
                    }
                }
                // The flag is cleared once this node has been handled, so later changes to it
                // cascade normally again.
                obj.IsChildUnselected = false;
                if (obj.IsSelected)
                {
                    if (_viewPostedBudgetDetailList != null)
                    {
                        foreach (ViewPostedBudgetDetailViewModel parent in _viewPostedBudgetDetailList.Where(x => x.AccountCode == obj.ParentID))
                        {
                            // A parent is checked again once all of its eligible children are
                            // checked. For example, re-checking A when B is still checked checks
                            // P. If every child is IsLubOil or IsTechnical, All on the empty set
                            // is true and the parent is checked.
                            if (parent.ChildBaseCopiedPostedBudgetDetail != null && parent.ChildBaseCopiedPostedBudgetDetail.Where(x => !x.IsLubOil && !x.IsTechnical).All(x => x.IsSelected))
                            {
                                parent.IsSelected = true;
                            }
                        }
                    }
                }
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Detaches the selection handler from every node before cleaning up the lists, then drops
        /// the chart, the selection and both lazily created commands before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _searchRequest = null;
            if (_viewPostedBudgetDetailList != null)
            {
                _viewPostedBudgetDetailList.ToList().ForEach(x => x.OnIsSelectionChanged -= OnSelectionChanged);
                _viewPostedBudgetDetailList.Cleanup();
                _viewPostedBudgetDetailList = null;

            }
            if (ViewPostedBudgetDetailItemsList != null)
            {
                ViewPostedBudgetDetailItemsList.Cleanup();
                ViewPostedBudgetDetailItemsList = null;
            }

            if (FilteredBudgetDetailsList != null)
            {
                FilteredBudgetDetailsList.Cleanup();
                FilteredBudgetDetailsList = null;
            }
            if (PieChartViewModel != null)
            {
                PieChartViewModel = null;
            }
            if (SelectedBudgetDetail != null)
            {
                SelectedBudgetDetail.Cleanup();
                SelectedBudgetDetail = null;
            }
            _actualCommand = null;
            _budgetCommand = null;
            base.Cleanup();
        }
    }
}
