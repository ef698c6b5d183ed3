/*
 * Drives a dialog that copies budget rows from a previously chosen budget into the current budget
 * option. RefreshAsync reads a dictionary of inputs (candidate budgets, page index, filter, target
 * chart header). It loads completion status and bid request type in parallel, then selects the
 * budget for the current page. Each change of selected budget fetches that budget's detail rows,
 * links them into a parent–child tree, computes per-row variances and level-1 totals, and loads a
 * pie chart of category costs. Ticking rows cascades through OnSelectionChanged, which also
 * re-evaluates the commands; Copy confirms, sends the ticked posting rows to the service and then
 * closes, navigates to account-code mapping, or warns.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.BudgetAnalysis
{
    public class CopyBudgetViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Set from the budget header's bid request type in SetIsBudget8Async; RefreshAsync uses it
        /// to choose which security key grants copy rights.
        /// </summary>
        private bool _isBudget8;
        private bool _hasCopyBudgetRights;
        /// <summary>
        /// Stays false until RefreshAsync has loaded the paged list, so CurrentPageIndex changes
        /// made before that do not pick a selection.
        /// </summary>
        private bool _isPagedListLoad;
        /// <summary>
        /// Every detail row returned for the selected budget, at all levels. It is the source for
        /// building child lists, for selection cascades and for the rows sent in the copy request.
        /// </summary>
        private SpecialisedObservableCollection<CopiedPostedBudgetDetailViewModel> _copiedPostedBudgetDetailList;
        /// <summary>
        /// Only the level-1 rows of the full list, used as the roots of the tree; deeper rows are
        /// reached through each row's ChildBaseCopiedPostedBudgetDetail.
        /// </summary>
        private SpecialisedObservableCollection<CopiedPostedBudgetDetailViewModel> _copiedPostedBudgetDetailItemsList;
        /// <summary>
        /// Candidate previous budgets, one per page; a budget is matched to a page by its
        /// PageIndex.
        /// </summary>
        private SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> _filteredBudgetDetailsList;
        private BudgetAnalysisDetailViewModel _selectedBudgetDetail;
        private int _currentPageIndex;
        private bool _isCopyFromActual;
        /// <summary>
        /// Taken from the filter in RefreshAsync; drives both status loads and ExternalDataList,
        /// and is sent as CurrentBudgetOptionId when copying.
        /// </summary>
        private string _currentBudgetOptionId;
        private bool _isFromFinance;
        /// <summary>
        /// Target chart header id from the navigation input, sent as TargetCHH_ID; the matching
        /// description is passed on to the mapping screen.
        /// </summary>
        private string _targetCHH_ID;
        private RadPieChartViewModel _pieChartViewModel;
        private string _targetCHH_Desc;
        /// <summary>
        /// True when any vessel node has an incorrect completion status; GetCopyBudgetDialog then
        /// shows an alert instead of the confirmation.
        /// </summary>
        private bool _showCompletionErrorMessage;
        private PreviousBudgetFilter _previousBudgetFilter;
        /// <summary>
        /// This and the following totals are sums over level-1 rows only, set in GetCopiedBudget,
        /// so child rows never add to them directly.
        /// </summary>
        private decimal _budgetAmountTotal;
        private decimal _actualAmountTotal;
        private decimal _actualBudgetvarianceAmountTotal;
        private decimal _budgetActualvarianceAmountTotal;
        private decimal _actualLowAmountTotal;
        private decimal _budgetLowAmountTotal;
        private decimal _actualMedianAmountTotal;
        private decimal _budgetMedianAmountTotal;
        private decimal _actualAverageAmountTotal;
        private decimal _budgetAverageAmountTotal;
        private decimal _actualHighAmountTotal;
        private decimal _budgetHighAmountTotal;
        private ExternalDataViewModel _externalDataList;

        public bool IsBudget8
        {
            get => _isBudget8;
            set => Set(() => IsBudget8, ref _isBudget8, value);
        }

        public bool HasCopyBudgetRights
        {
            get => _hasCopyBudgetRights;
            set => Set(() => HasCopyBudgetRights, ref _hasCopyBudgetRights, value);
        }

        public SpecialisedObservableCollection<CopiedPostedBudgetDetailViewModel> CopiedPostedBudgetDetailItemsList
        {
            get => _copiedPostedBudgetDetailItemsList;
            set => Set(() => CopiedPostedBudgetDetailItemsList, ref _copiedPostedBudgetDetailItemsList, value);
        }

        public SpecialisedObservableCollection<BudgetAnalysisDetailViewModel> FilteredBudgetDetailsList
        {
            get => _filteredBudgetDetailsList;
            set => Set(() => FilteredBudgetDetailsList, ref _filteredBudgetDetailsList, value);
        }

        public BudgetAnalysisDetailViewModel SelectedBudgetDetail
        {
            get => _selectedBudgetDetail;
            set
            {
                // Set returns true only for a new value, so selecting the same budget again does
                // not refetch. The fetch task is discarded, so the setter returns before the rows
                // arrive.
                if (Set(() => SelectedBudgetDetail, ref _selectedBudgetDetail, value))
                {
                    _ = GetCopyBudgetDetails();
                }
            }
        }

        public int CurrentPageIndex
        {
            get => _currentPageIndex;
            set
            {
                // Changing the page selects the budget whose PageIndex matches. FirstOrDefault
                // yields null when no budget has that index, which clears the selection and
                // disables Copy.
                if (Set(() => CurrentPageIndex, ref _currentPageIndex, value))
                {
                    if (FilteredBudgetDetailsList != null && FilteredBudgetDetailsList.Any() && _isPagedListLoad)
                    {
                        SelectedBudgetDetail = FilteredBudgetDetailsList
                            .Where(x => x.PageIndex == CurrentPageIndex)
                            .FirstOrDefault();
                    }
                }
            }
        }

        public bool IsCopyFromActual
        {
            get => _isCopyFromActual;
            set
            {
                // The Budget and Actual commands read this flag in their can-execute checks, so
                // they must be re-queried whenever it changes.
                if (Set(() => IsCopyFromActual, ref _isCopyFromActual, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsFromFinance
        {
            get => _isFromFinance;
            set => Set(() => IsFromFinance, ref _isFromFinance, value);
        }

        public RadPieChartViewModel PieChartViewModel
        {
            get => _pieChartViewModel;
            set => Set(() => PieChartViewModel, ref _pieChartViewModel, value);
        }

        public PreviousBudgetFilter PreviousBudgetFilter
        {
            get => _previousBudgetFilter;
            set => Set(() => PreviousBudgetFilter, ref _previousBudgetFilter, value);
        }

        public decimal BudgetAmountTotal
        {
            get => _budgetAmountTotal;
            set => Set(() => BudgetAmountTotal, ref _budgetAmountTotal, value);
        }

        public decimal ActualAmountTotal
        {
            get => _actualAmountTotal;
            set => Set(() => ActualAmountTotal, ref _actualAmountTotal, value);
        }

        public decimal ActualBudgetvarianceAmountTotal
        {
            get => _actualBudgetvarianceAmountTotal;
            set => Set(() => ActualBudgetvarianceAmountTotal, ref _actualBudgetvarianceAmountTotal, value);
        }

        public decimal BudgetActualvarianceAmountTotal
        {
            get => _budgetActualvarianceAmountTotal;
            set => Set(() => BudgetActualvarianceAmountTotal, ref _budgetActualvarianceAmountTotal, value);
        }

        public decimal ActualLowAmountTotal
        {
            get => _actualLowAmountTotal;
            set => Set(() => ActualLowAmountTotal, ref _actualLowAmountTotal, value);
        }

        public decimal BudgetLowAmountTotal
        {
            get => _budgetLowAmountTotal;
            set => Set(() => BudgetLowAmountTotal, ref _budgetLowAmountTotal, value);
        }

        public decimal ActualMedianAmountTotal
        {
            get => _actualMedianAmountTotal;
            set => Set(() => ActualMedianAmountTotal, ref _actualMedianAmountTotal, value);
        }

        public decimal BudgetMedianAmountTotal
        {
            get => _budgetMedianAmountTotal;
            set => Set(() => BudgetMedianAmountTotal, ref _budgetMedianAmountTotal, value);
        }

        public decimal ActualAverageAmountTotal
        {
            get => _actualAverageAmountTotal;
            set => Set(() => ActualAverageAmountTotal, ref _actualAverageAmountTotal, value);
        }

        public decimal BudgetAverageAmountTotal
        {
            get => _budgetAverageAmountTotal;
            set => Set(() => BudgetAverageAmountTotal, ref _budgetAverageAmountTotal, value);
        }

        public decimal ActualHighAmountTotal
        {
            get => _actualHighAmountTotal;
            set => Set(() => ActualHighAmountTotal, ref _actualHighAmountTotal, value);
        }

        public decimal BudgetHighAmountTotal
        {
            get => _budgetHighAmountTotal;
            set => Set(() => BudgetHighAmountTotal, ref _budgetHighAmountTotal, value);
        }

        public ExternalDataViewModel ExternalDataList
        {
            get => _externalDataList;
            set => Set(() => ExternalDataList, ref _externalDataList, value);
        }
        #endregion

        #region Commands
        private RelayCommand _copyCommand;
        private RelayCommand _budgetCommand;
        private RelayCommand _actualCommand;
        /// <summary>
        /// The three commands are created lazily on first access. Budget and Actual act as a toggle
        /// pair: each is enabled only while the other mode is active.
        /// </summary>
        public RelayCommand CopyCommand => _copyCommand
             ?? (_copyCommand = new RelayCommand(GetCopyBudgetDialog, CanCopyBudget));
        public RelayCommand BudgetCommand => _budgetCommand
             ?? (_budgetCommand = new RelayCommand(IsBudgetClick, CanBudgetClick));
        public RelayCommand ActualCommand => _actualCommand
             ?? (_actualCommand = new RelayCommand(IsActualClick, CanActualClick));
        #endregion

        #region Events

        /// <summary>
        /// Registers CloseWindow for copy-result messages, so any such message closes this window.
        /// In design mode it seeds four blank rows and an empty chart for the designer.
        /// </summary>
        public CopyBudgetViewModel() : base("Copy Budget", "", null)
        {
            Messenger.Default.Register<EntityChangedMessage<CopiedPostedBudgetHeader>>(this, CloseWindow);

            if (IsInDesignMode)
            {
                FilteredBudgetDetailsList = new SpecialisedObservableCollection<BudgetAnalysisDetailViewModel>
                {
                    new BudgetAnalysisDetailViewModel(),
                    new BudgetAnalysisDetailViewModel(),
                    new BudgetAnalysisDetailViewModel(),
                    new BudgetAnalysisDetailViewModel()
                };
                PieChartViewModel = new RadPieChartViewModel();
            }
        }
        #endregion
        public async override Task RefreshAsync(object parameter)
        {
            // Does nothing unless the parameter is a dictionary. The casts throw if a key is
            // missing or holds another type, so callers must supply all five keys: ListOfBudget,
            // SelectedPagedIndex, previousBudgetFilter, TargetChartHeaderId and
            // TargetChartHeaderDesc.
            if (parameter is Dictionary<string, object> input)
            {
                var filteredBudgetDetailsList = (SpecialisedObservableCollection<BudgetAnalysisDetailViewModel>)input["ListOfBudget"];
                int selectedPagedIndex = (int)input["SelectedPagedIndex"];
                PreviousBudgetFilter = (PreviousBudgetFilter)input["previousBudgetFilter"];

                _currentBudgetOptionId = PreviousBudgetFilter.BudgetOptionID;
                IsFromFinance = PreviousBudgetFilter.IsFromFinance;
                // Setting IsCopyFromActual here already re-evaluates the commands through its
                // setter.
                IsCopyFromActual = PreviousBudgetFilter.IsCopyFromActual;

                _targetCHH_ID = (string)input["TargetChartHeaderId"];
                _targetCHH_Desc = (string)input["TargetChartHeaderDesc"];

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // A new token is created for the two status loads below.
                var token = CreateCurrentCancelationToken();

                try
                {
                    // The two loads run concurrently. Each one catches its own cancellation and
                    // leaves its flag false when no response arrives, so a cancelled load still
                    // lets the page set-up below continue.
                    await Task.WhenAll(
                        SetBudgetCompletionStatusAsync(_currentBudgetOptionId, token),
                        SetIsBudget8Async(_currentBudgetOptionId, token)
                    );
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                if (filteredBudgetDetailsList != null && filteredBudgetDetailsList.Any())
                {
                    // The list is copied into a new collection bound to this NavigationContext.
                    // _isPagedListLoad is set before CurrentPageIndex so that the page setter
                    // picks the selection.
                    FilteredBudgetDetailsList = new SpecialisedObservableCollection<BudgetAnalysisDetailViewModel>(NavigationContext, filteredBudgetDetailsList.Select(x => x));
                    _isPagedListLoad = true;
                    CurrentPageIndex = selectedPagedIndex;

                    // The field starts at 0, so an input index of 0 does not change
                    // CurrentPageIndex and its setter selects nothing. Example: selectedPagedIndex
                    // 0 on first load leaves Set returning false, and this branch selects the
                    // page-0 budget instead.
                    if (CurrentPageIndex == 0)
                    {
                        SelectedBudgetDetail = FilteredBudgetDetailsList
                            .Where(x => x.PageIndex == CurrentPageIndex)
                            .FirstOrDefault();
                    }
                }
            }

            // Any() on a string is true when it has at least one character. When the parameter is
            // not a dictionary, the id kept from an earlier refresh is used here.
            if (_currentBudgetOptionId != null && _currentBudgetOptionId.Any())
            {
                ExternalDataList = new ExternalDataViewModel(NavigationContext, _currentBudgetOptionId);
            }

            // Runs after the awaited loads, so IsBudget8 already reflects the loaded header. The
            // two key strings are passed through unchanged, and the returned Permission becomes
            // HasCopyBudgetRights.
            HasCopyBudgetRights = VMService.ModuleService.GetSecurityKey("Budget", (IsBudget8
                           ? "D6B73AE3-FF3A-4807-9C0E-70D02E26DD3A"
                           : "6FBFE04F-C535-45B7-B5A4-0030B3B6B92D")).Permission;
        }


        /// <summary>
        /// Checks the backing fields rather than the properties, so the lazy getters are not run
        /// just to send a notification. This matters because IsCopyFromActual can change in
        /// RefreshAsync before any binding has created the commands.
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

            if (_copyCommand != null)
            {
                CopyCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Asks for expense completion statuses for the budget. If the call is cancelled, the
        /// response stays null and the error flag ends up false.
        /// </summary>
        private async Task SetBudgetCompletionStatusAsync(string budgetId, CancellationToken token)
        {
            AddIsBusy();

            var resquest = new BudgetCompletionStatusResquest
            {
                BudgetId = budgetId,
                BudgetCostElemetId = EnumsHelper.GetKeyValue(BudgetMenuItemType.Expense),
                NodeType = BudgetNodeType.Expense,
                MenuItemType = BudgetMenuItemType.Expense,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };

            List<BudgetCompletionStatusResponse> response = null;

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Example: a row whose NodeType equals the vessel description and whose status is
            // IncorrectFinance sets the flag to true. The same status on a non-vessel node leaves
            // it false.
            _showCompletionErrorMessage = response != null && response
                        .Any(status => (status.BdgCompletionStatus == BudgetCompletionStatus.IncorrectBudget
                        || status.BdgCompletionStatus == BudgetCompletionStatus.IncorrectFreeboard
                        || status.BdgCompletionStatus == BudgetCompletionStatus.IncorrectFinance)
                        && status.NodeType == EnumsHelper.GetDescription(BudgetNodeType.Vessel)
            );
        }

        /// <summary>
        /// IsBudget8 is true only when a header comes back with the Budget8 bid request type; a
        /// null or cancelled response gives false.
        /// </summary>
        private async Task SetIsBudget8Async(string budgetId, CancellationToken token)
        {
            BudgetHeaderDetail response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(budgetId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            IsBudget8 = response != null && response.BidRequestType == BudgetBidRequestType.Budget8;


        }
        private void IsBudgetClick()
        {
            IsCopyFromActual = false;
            RaiseCommandChanges();
        }

        private bool CanBudgetClick()
        {
            return IsCopyFromActual;
        }

        private void IsActualClick()
        {
            IsCopyFromActual = true;
            RaiseCommandChanges();
        }

        private bool CanActualClick()
        {
            return !IsCopyFromActual;
        }

        /// <summary>
        /// Copy needs a selected budget and at least one row that is both selected and posting.
        /// Ticking rows reaches this check through OnSelectionChanged, which calls
        /// RaiseCommandChanges.
        /// </summary>
        private bool CanCopyBudget()
        {
            return SelectedBudgetDetail != null
                && _copiedPostedBudgetDetailList != null && _copiedPostedBudgetDetailList.Any(x => x.IsSelected && x.IsPosting);
        }
        /// <summary>
        /// The completion flag is checked before anything else, so a blocked budget never reaches
        /// the confirmation. The Confirm callback gets a nullable bool, and only an explicit true
        /// starts the copy.
        /// </summary>
        private void GetCopyBudgetDialog()
        {
            if (_showCompletionErrorMessage)
            {
                VMService.DialogService.Alert("Cannot copy budget since one or more nodes are marked as completed, " +
                    "kindly change the status to copy.");
            }
            else
            {
                VMService.DialogService.Confirm($"• Luboil and insurance cost can not be copied.\n" +
                    $"• Exisitng budget cost will get overwritten on copying from previous budget.\n\n" +
                    $" Are you sure you want to continue?", obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            _ = CopyBudgetDetail();
                        }
                    });
            }
        }
        /// <summary>
        /// Sends only the rows that are both posting and selected. IsFromBudget is always true when
        /// not from finance; from finance it is the inverse of IsCopyFromActual. Example:
        /// IsFromFinance true and IsCopyFromActual true gives false.
        /// </summary>
        private async Task CopyBudgetDetail()
        {
            AddIsBusy();
            BudgetOperationalChartsMappingHeader result = null;
            CopiedPostedBudgetHeader request = null;
            if (_copiedPostedBudgetDetailItemsList != null)
            {
                var listOfCopiedBudgetDetail = new SpecialisedObservableCollection<CopiedPostedBudgetDetailViewModel>();
                listOfCopiedBudgetDetail.AddRange(_copiedPostedBudgetDetailList.Select(x => x)
                    .Where(y => y.IsPosting && y.IsSelected).ToList());

                request = new CopiedPostedBudgetHeader
                {
                    CurrentBudgetOptionId = _currentBudgetOptionId,
                    SourceCHH_ID = SelectedBudgetDetail.ChartHeaderId,
                    TargetCHH_ID = _targetCHH_ID,
                    ListOfCopiedBudgetDetail = listOfCopiedBudgetDetail.Select(x => x.Entity).ToList(),
                    IsFromBudget = IsFromFinance ? !IsCopyFromActual : true
                };


                try
                {
                    // A cancelled call leaves result null, which leads to the error warning below.
                    result = await VMService.DataService.AccountsServiceCoreAPI.CheckForAccountCodeMismatch(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // There are three outcomes: success shows an info alert, broadcasts the change and
            // closes. A failed save that returns mappings opens the account-code mapping screen
            // with the same request and both chart header descriptions. A failed save with no
            // mappings shows a warning.
            if (result != null)
            {
                if (result.IsSaveSuccessful)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Info, "Budget copied successfully.");
                    // This instance is registered for the same message type, so its own
                    // CloseWindow also runs and clears the dirty flags before Close is reached.
                    Messenger.Default.Send(new EntityChangedMessage<CopiedPostedBudgetHeader>(request, ChangeTypes.Updated, null));
                    Close();
                }
                else
                {
                    if (result.ListOfBudgetOperationalChartsMapping != null && result.ListOfBudgetOperationalChartsMapping.Any())
                    {
                        if (SelectedBudgetDetail != null && request != null)
                        {
                            VMService.ModuleNavigationService.Budget.NavigateCopyBudgetAccountCodeMapping(NavigationContext,
                             result.ListOfBudgetOperationalChartsMapping, SelectedBudgetDetail.ChartHeaderDescription, _targetCHH_Desc, request);
                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Budget cannot be copied since no mapping was found.");
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Warning, "Error occurred while saving the budget.");
            }
        }

        /// <summary>
        /// Clears the dirty state on this context and on its parent, if any, so neither stays
        /// marked dirty after the window closes.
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
            Close();
        }

        /// <summary>
        /// Shows the busy indicator for the whole fetch, including the pie-chart load.
        /// </summary>
        private async Task GetCopyBudgetDetails()
        {
            AddIsBusy();
            await GetCopiedBudget();
            RemoveIsBusy();
        }

        /// <summary>
        /// Does nothing without a selected budget. The request mixes the filter's year, built-year,
        /// DWT and vessel-group ranges with identifiers from the selected budget; BudgetOrVesselId
        /// fills both ExistingBudgetOptionID and VES_ID.
        /// </summary>
        private async Task GetCopiedBudget()
        {
            if (SelectedBudgetDetail != null)
            {
                var copyBudgetRequest = new CopyBudgetRequest
                {
                    BudgetOptionID = PreviousBudgetFilter.BudgetOptionID,
                    ExistingBudgetOptionID = SelectedBudgetDetail.BudgetOrVesselId,
                    BGH_ID = SelectedBudgetDetail.BGH_Id,
                    CHH_ID = SelectedBudgetDetail.ChartHeaderId,
                    VES_ID = SelectedBudgetDetail.BudgetOrVesselId,
                    COY_ID = SelectedBudgetDetail.COY_Id,
                    RPH_Date = SelectedBudgetDetail.ReportHeaderDate,
                    IsFromPostedBudget = PreviousBudgetFilter.IsFromFinance,
                    BudgetFromYear = PreviousBudgetFilter.BidFromYear,
                    BudgetToYear = PreviousBudgetFilter.BidToYear,
                    BuiltFromYear = PreviousBudgetFilter.FromBuiltYear,
                    BuiltToYear = PreviousBudgetFilter.ToBuiltYear,
                    FromDWT = (decimal)PreviousBudgetFilter.BidFromDWT,
                    ToDWT = (decimal)PreviousBudgetFilter.BidToDWT,
                    VTY_ID = PreviousBudgetFilter.VesSubGrpID
                };

                List<CopiedPostedBudgetDetail> copiedList = null;
                try
                {
                    copiedList = await VMService.DataService.AccountsServiceCoreAPI.GetCopiedbudgetDetail(copyBudgetRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                // On a null or empty result, the previous rows, totals and chart are left as they
                // were.
                if (copiedList != null && copiedList.Any())
                {
                    _copiedPostedBudgetDetailList = new SpecialisedObservableCollection<CopiedPostedBudgetDetailViewModel>();
                    _copiedPostedBudgetDetailList.AddRange(copiedList.Select(x => new CopiedPostedBudgetDetailViewModel(x, NavigationContext)).ToList());

                    // Each row's children are the rows one level deeper whose ParentID equals its
                    // AccountCode. Example: a level-1 row with AccountCode A gets every level-2
                    // row whose ParentID is A. Rows without children get a null list, which
                    // OnSelectionChanged treats as a leaf.
                    foreach (var node in _copiedPostedBudgetDetailList)
                    {
                        node.OnIsSelectionChanged = OnSelectionChanged;

                        node.ChildBaseCopiedPostedBudgetDetail = new SpecialisedObservableCollection<CopiedPostedBudgetDetailViewModel>();
                        node.ChildBaseCopiedPostedBudgetDetail.AddRange(_copiedPostedBudgetDetailList
                        .Where(x => x.Level == node.Level + 1 && x.ParentID == node.AccountCode));

                        if (node.NodeType == EnumsHelper.GetKeyValue(BudgetMenuItemType.Technical))
                        {
                            node.IsTechnical = true;
                        }
                        if (node.ChildBaseCopiedPostedBudgetDetail != null && node.ChildBaseCopiedPostedBudgetDetail.Any())
                        {
                            node.HasChildren = true;
                        }
                        else
                        {
                            node.ChildBaseCopiedPostedBudgetDetail = null;
                            node.HasChildren = false;
                        }

                        // Example: ActualAmount 120 and BudgetAmount 100 give an
                        // ActualBudgetvariance of 20 and a BudgetActualvariance of -20. A missing
                        // benchmark cost counts as 0, so with no LowCost the ActualLowAmount
                        // equals the ActualAmount.
                        node.ActualBudgetvarianceAmount = node.ActualAmount - node.BudgetAmount;
                        node.BudgetActualvarianceAmount = node.BudgetAmount - node.ActualAmount;

                        node.ActualLowAmount = node.ActualAmount - (node.LowCost ?? 0);
                        node.BudgetLowAmount = node.BudgetAmount - (node.LowCost ?? 0);

                        node.ActualHighAmount = node.ActualAmount - (node.HighCost ?? 0);
                        node.BudgetHighAmount = node.BudgetAmount - (node.HighCost ?? 0);

                        node.ActualMedianAmount = node.ActualAmount - (node.MedianCost ?? 0);
                        node.BudgetMedianAmount = node.BudgetAmount - (node.MedianCost ?? 0);

                        node.ActualAverageAmount = node.ActualAmount - (node.AvgCost ?? 0);
                        node.BudgetAverageAmount = node.BudgetAmount - (node.AvgCost ?? 0);
                    }

                    // Only level-1 rows become roots, and the totals below are summed over them.
                    CopiedPostedBudgetDetailItemsList = new SpecialisedObservableCollection<CopiedPostedBudgetDetailViewModel>();
                    CopiedPostedBudgetDetailItemsList.AddRange(_copiedPostedBudgetDetailList.Where(x => x.Level == 1).ToList());

                    ActualAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualAmount);
                    ActualAverageAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualAverageAmount);
                    ActualMedianAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualMedianAmount);
                    ActualLowAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualLowAmount);
                    ActualHighAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualHighAmount);
                    ActualBudgetvarianceAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.ActualBudgetvarianceAmount);

                    BudgetAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetAmount);
                    BudgetAverageAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetAverageAmount);
                    BudgetMedianAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetMedianAmount);
                    BudgetLowAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetLowAmount);
                    BudgetHighAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetHighAmount);
                    BudgetActualvarianceAmountTotal = CopiedPostedBudgetDetailItemsList.Where(x => x.Level == 1).Sum(x => x.BudgetActualvarianceAmount);

                    // The key values of nine cost categories are joined with commas and sent as
                    // AccId, so one call returns a cost for each category.
                    var viewIds = string.Join(",", new List<string>
                    {
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.Vessel),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.Technical),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.Provisions),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.InsurancesHM),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.InsurancesPI),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.InsurancesFD),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.InsurancesETC),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.FreightOther),
                        EnumsHelper.GetKeyValue(BudgetMenuItemType.Crew)
                    });

                    List<BudgetCrewTechnicalCost> technicalCostList = null;
                    // The previous token is released and a new one is created just for this call.
                    ReleaseCurrentCancelationToken();
                    try
                    {
                        technicalCostList = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCostByAccId(new Common.Model.Finance.GetBudgetCostByAccIdRequest
                        {
                            BudgetId = PreviousBudgetFilter.BudgetOptionID,
                            AccId = viewIds,
                            IsBudgetChart = false
                        }, CreateCurrentCancelationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    if (technicalCostList != null && technicalCostList.Any())
                    {
                        // A non-positive total is replaced by 1 to avoid dividing by zero.
                        // Example: costs 30 and 70 give a total of 100, so the slices are 30 and
                        // 70 and descriptions read "name|formatted cost|30%". If every cost is 0,
                        // each slice is 0 and the chart stays hidden.
                        decimal totalBudgetCost = technicalCostList.Sum(x => x.Cost ?? 0);
                        totalBudgetCost = totalBudgetCost <= 0 ? 1 : totalBudgetCost;

                        List<PieChartData> piechartDataList = technicalCostList.Select(x =>
                        {
                            PieChartData pieChartData = new PieChartData();
                            pieChartData.Description = x != null ? x.Description + "|" + new Resource.Converters.CurrencyFormatConverter().Convert(x.Cost, null, null, null) + "|"
                                    + Math.Round((((x.Cost ?? 0) / totalBudgetCost) * 100), 2) + "%" : "";
                            pieChartData.PieAmount = Math.Round((((x.Cost ?? 0) / totalBudgetCost) * 100), 2);
                            return pieChartData;
                        }
                        ).ToList();

                        PieChartViewModel = new RadPieChartViewModel(piechartDataList);
                        PieChartViewModel.IsVisible = PieChartViewModel.PieChartDataList != null
                            && PieChartViewModel.PieChartDataList.Any(x => x.PieAmount > 0);
                    }
                }
            }
        }



        /// <summary>
        /// First it pushes a selection change down to children that are neither lub oil nor
        /// technical, unless IsChildUnselected says the change came up from a child. Then, on
        /// deselect, it marks the selected parent with that flag and deselects it. On select, it
        /// selects the parent once all its eligible children are selected. Example: parent P with
        /// children C1 and C2; unticking C1 unticks P but leaves C2 ticked, and reticking C1 ticks
        /// P again.
        /// </summary>
        private void OnSelectionChanged(CopiedPostedBudgetDetailViewModel obj)
        {
            if (obj != null)
            {
                if (obj.ChildBaseCopiedPostedBudgetDetail != null && obj.ChildBaseCopiedPostedBudgetDetail.Any())
                {
                    if (!obj.IsChildUnselected)
                    {
                        foreach (var item in obj.ChildBaseCopiedPostedBudgetDetail.Where(x => !x.IsLubOil && !x.IsTechnical))
                        {
                            item.IsSelected = obj.IsSelected;
                        }
                    }
                }

                if (!obj.IsSelected)
                {
                    if (_copiedPostedBudgetDetailList != null)
                    {
                        foreach (var item in _copiedPostedBudgetDetailList
                            .Where(x => x.AccountCode == obj.ParentID)
                            .Where(x => x.IsSelected))
                        {
                            item.IsChildUnselected = true;
                            item.IsSelected = obj.IsSelected;
                        }
                    }
                }
                // Reset so that later direct changes to this row cascade down again.
                obj.IsChildUnselected = false;
                if (obj.IsSelected)
                {
                    if (_copiedPostedBudgetDetailList != null)
                    {
                        var copiedPostedBudgetDetailViewModel = _copiedPostedBudgetDetailList
                            .Where(x => x.AccountCode == obj.ParentID);

                        foreach (var item in copiedPostedBudgetDetailViewModel)
                        {
                            if (item.ChildBaseCopiedPostedBudgetDetail != null
                            && item.ChildBaseCopiedPostedBudgetDetail.Where(x => !x.IsLubOil && !x.IsTechnical)
                            .All(x => x.IsSelected))
                            {
                                item.IsSelected = true;
                            }
                        }
                    }
                }
            }
            // Runs even for a null row, so Copy's enabled state always follows the latest ticks.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Undoes the messenger registration and detaches each row's selection callback before the
        /// collections are cleaned up and dropped. Setting SelectedBudgetDetail to null goes
        /// through its setter, which starts a fetch that does nothing with no selection.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CopiedPostedBudgetHeader>>(this, CloseWindow);
            if (_copiedPostedBudgetDetailList != null)
            {
                _copiedPostedBudgetDetailList.ToList().ForEach(x => x.OnIsSelectionChanged -= OnSelectionChanged);
                _copiedPostedBudgetDetailList.Cleanup();
                _copiedPostedBudgetDetailList = null;
            }
            if (CopiedPostedBudgetDetailItemsList != null)
            {
                CopiedPostedBudgetDetailItemsList.Cleanup();
                CopiedPostedBudgetDetailItemsList = null;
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
            if (PreviousBudgetFilter != null)
            {
                PreviousBudgetFilter = null;
            }
            _actualCommand = null;
            _budgetCommand = null;
            _copyCommand = null;

            base.Cleanup();
        }

    }
}
