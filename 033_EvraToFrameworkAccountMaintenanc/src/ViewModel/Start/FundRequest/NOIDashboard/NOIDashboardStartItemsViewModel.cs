/*
 * Shows a dashboard of vessel detail rows for one fund request period, filtered by a date range
 * and a set of period statuses. The first Refresh loads the status lookup, selects the Open
 * entries by default and fetches a tree of fleets and periods for the range. It then builds a
 * side-list filter whose two callbacks both route back into Refresh. A FRNoiDashboardVesselListReq
 * parameter stores FrdId and goes to the base refresh, which calls GetItems for the rows, while a
 * status-list parameter reloads only the tree. Date changes snap to month boundaries and reload
 * the tree once statuses are known, and Cleanup drops the message and event hooks.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Prism.Regions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.NOIDashboard
{
    /// <summary>
    /// Rows are NOIPeriodVesselDetailsWrapperViewModel items; the class also holds the tree, status
    /// lists and date range that decide which tree nodes and rows are shown.
    /// </summary>
    public class NOIDashboardStartItemsViewModel : SideListViewModel<NOIPeriodVesselDetailsWrapperViewModel>
    {
        /// <summary>
        /// Full set of status lookup entries, filled once by GetInvoiceAuthorisationDescription and
        /// handed to every new side-list filter as its choices.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _statusList;
        /// <summary>
        /// Statuses currently used to filter the tree; while this is null, changing StartDate or
        /// EndDate does not reload anything.
        /// </summary>
        private List<FNAttributeLookupCodeDetails> _selectedStatusList;
        private string _frdId;
        public bool _isVesselsOpen;

        private NOIDashboardSideListFilterViewModel _sideList;

        /// <summary>
        /// Result of the last tree load; null means the lookup load has not yet succeeded, which is
        /// how Refresh knows to run it.
        /// </summary>
        private List<NoiDashboardTreeRes> _tree;

        /// <summary>
        /// FrmId of the row to reselect after the next list refresh, set by the copy message or by
        /// RefreshDashboard and never cleared here.
        /// </summary>
        private string _selectedId;
        private DateTime _startDate;
        private DateTime _endDate;
        private SpecialisedObservableCollection<MenuItem> _refreshActions;
        private SpecialisedObservableCollection<MenuItem> _printActions;
        private SpecialisedObservableCollection<MenuItem> _copyActions;
        /// <summary>
        /// Request id from the last print call, reset to null before each call so a cancelled or
        /// failed call ends in the error alert.
        /// </summary>
        private string _reportRequestId;
        private RelayCommand _fundRequestCommand;
        private RelayCommand _fundRequestConfigurationCommand;
        private RelayCommand _fundAnalysidDashboardCommand;

        public string FrdId
        {
            get { return _frdId; }
            set { Set(() => FrdId, ref _frdId, value); }
        }

        public bool IsVesselsOpen
        {
            get { return _isVesselsOpen; }
            set { Set(() => IsVesselsOpen, ref _isVesselsOpen, value); }
        }

        public NOIDashboardSideListFilterViewModel SideList
        {
            get { return _sideList; }
            set { Set(() => SideList, ref _sideList, value); }
        }

        /// <summary>
        /// Setting a mid-month value, such as the 15th of March, stores the 1st of March.
        /// </summary>
        public DateTime StartDate
        {
            get { return _startDate; }
            set
            {
                value = new DateTime(value.Year, value.Month, 1);
                // Side effects run only when Set reports an actual change, so assigning the same
                // month again does nothing.
                if (Set(() => StartDate, ref _startDate, value))
                {
                    // If the new start passes the end, the end moves to the 31st of December of
                    // the start's year; that value is never before the start, so the EndDate
                    // setter does not bounce back here.
                    if (value > EndDate)
                    {
                        EndDate = new DateTime(value.Year, 12, DateTime.DaysInMonth(value.Year, 12));
                        RaisePropertyChanged(() => EndDate);
                    }
                    if (_selectedStatusList != null)
                    {
                        // The tree reload is started without awaiting it, on a newly created
                        // token.
                        _ = GetDataAsync(CreateCurrentCancelationToken(), _selectedStatusList);
                    }                    
                }
            }
        }

        public DateTime EndDate
        {
            get { return _endDate; }
            set
            {
                // The end snaps to the last day of its month, so a February value in a leap year
                // becomes the 29th.
                value = new DateTime(value.Year, value.Month, DateTime.DaysInMonth(value.Year, value.Month));
                if (Set(() => EndDate, ref _endDate, value))
                {
                    // Moving the end before the start pulls the start to the 1st of January of the
                    // end's year, which can never be after the end, so the two setters do not
                    // loop.
                    if (value < StartDate)
                    {
                        StartDate = new DateTime(value.Year, 1, 1);
                        RaisePropertyChanged(() => StartDate);
                    }
                    if (_selectedStatusList != null)
                    {
                        _ = GetDataAsync(CreateCurrentCancelationToken(), _selectedStatusList);
                    }                    
                }
            }
        }
        public SpecialisedObservableCollection<MenuItem> RefreshActions
        {
            // Menu collections are built on first read and reused until Cleanup sets them back to
            // null.
            get { return this._refreshActions ?? (this._refreshActions = new SpecialisedObservableCollection<MenuItem>(this.GetRefreshActions())); }
        }
        public SpecialisedObservableCollection<MenuItem> PrintActions
        {
            get { return this._printActions ?? (this._printActions = new SpecialisedObservableCollection<MenuItem>(this.GetPrintActions())); }
        }
        public SpecialisedObservableCollection<MenuItem> CopyActions
        {
            get { return this._copyActions ?? (this._copyActions = new SpecialisedObservableCollection<MenuItem>(this.GetCopyActions())); }
        }

        public RelayCommand FundRequestCommand
        {
            // Commands are created lazily once and cached in their fields.
            get { return _fundRequestCommand ?? (_fundRequestCommand = new RelayCommand(FundRequestNavigation)); }
        }
        
        public RelayCommand FundRequestConfigurationCommand
        {
            get { return _fundRequestConfigurationCommand ?? (_fundRequestConfigurationCommand = new RelayCommand(FundRequestConfiguration)); }
        }

        public RelayCommand FundAnalysidDashboardCommand
        {
            get { return _fundAnalysidDashboardCommand ?? (_fundAnalysidDashboardCommand = new RelayCommand(FundAnalysisDashboard)); }
        }
        #region ctor



        public NOIDashboardStartItemsViewModel(INavigationContext context) : base(context, string.Empty, true)
        {
            // Runs after the base constructor so the change notification goes through the base Set
            // machinery.
            IsVesselsOpen = true;

            OnRefreshComplete += Collection_OnRefrehsComplete;

            // Listens for string messages on the "CopyNOIToken" token so a copy finished elsewhere
            // refreshes this list through RefreshTabs; Cleanup removes this registration.
            Messenger.Default.Register<string>(this, "CopyNOIToken", RefreshTabs);
        }

        #endregion ctor

        /// <summary>
        /// Sets the default range from the 1st of the current month to the end of the month two
        /// months later; _selectedStatusList is still null here, so no tree load starts.
        /// </summary>
        public override void Initialise()
        {
            // EndDate still holds its default minimum value, so this assignment also pushes
            // EndDate to the 31st of December of the current year before the next line replaces
            // it.
            StartDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            EndDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            // AddMonths keeps the day where it can, and the setter then snaps to month end; from a
            // 28-day February, the 28th plus two months is the 28th of April, stored as the 30th
            // of April.
            EndDate = EndDate.AddMonths(2);
        }
        /// <summary>
        /// Declared async void, so callers such as the side-list callbacks and RefreshTabs cannot
        /// await it or observe its exceptions.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            CancellationToken token = GetCurrentCancellationToken();

            // The first call awaits the lookup load, which in turn loads the tree; if that load
            // returns nothing, _tree stays null and the next Refresh tries again.
            if (_tree == null)
            {
                await Task.WhenAll(new Task[] { GetInvoiceAuthorisationDescription(token) });
            }

            // The side list is created only once here, after the first tree load; later tree loads
            // replace it inside GetDataAsync instead.
            if (SideList == null)
                SideList = new NOIDashboardSideListFilterViewModel(NavigationContext, p => Refresh(p), s => Refresh(s), _tree, _statusList, null);

            // A vessel list request from the side list stores its FrdId for printing and lets the
            // base refresh fetch rows through GetItems.
            if (parameter != null && parameter is FRNoiDashboardVesselListReq)
            {
                FRNoiDashboardVesselListReq parameterFunReq = parameter as FRNoiDashboardVesselListReq;
                FrdId = parameterFunReq.FrdId;                
                base.Refresh(parameter);
            }
            else if (parameter != null && parameter is List<FNAttributeLookupCodeDetails>)
            {
                var param = parameter as List<FNAttributeLookupCodeDetails>;
                if (_selectedStatusList != null)
                {
                    _selectedStatusList = null;
                }
                // The status list sent by the side list becomes the new filter, so later date
                // changes reload with these statuses.
                _selectedStatusList = param;

                // Only the tree is reloaded for the new statuses; the vessel rows are left as they
                // were.
                await Task.WhenAll(new Task[] { GetDataAsync(token, _selectedStatusList) });
                
            }            
            else
            {
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// The paged request is not read; all rows for the period come back in one call and are
        /// returned as a single page.
        /// </summary>
        protected override async Task<ScrollResult<List<NOIPeriodVesselDetailsWrapperViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, object parameter, CancellationToken token)
        {
            #region Variable Declaration

            FRNoiDashboardVesselListReq param = parameter as FRNoiDashboardVesselListReq;
            #endregion Variable Declaration
            
            // No request or a blank FrdId skips the service call and yields the empty result.
            if (param != null && !string.IsNullOrWhiteSpace(param.FrdId))
            {
                List<NOIPeriodVesselDetails> periodList = new List<NOIPeriodVesselDetails>();
                try
                {
                    // Cancellation is swallowed, leaving periodList as the empty list created
                    // above, so the method returns the empty result.
                    periodList = await VMService.DataService.SSFinanceAPI.GetNoiDashboardVesselList(param, token);
                }
                catch (OperationCanceledException)
                {
                }
                if (periodList != null && periodList.Any())
                {
                    // Rows are ordered by CoyId before being wrapped.
                    var vms = periodList.OrderBy(x=>x.CoyId)
                             .Select(item => new NOIPeriodVesselDetailsWrapperViewModel(item, NavigationContext));
                    // One page whose size and record count both equal the row count; each ToList
                    // call re-runs the deferred Select and builds a fresh set of wrappers.
                    return new ScrollResult<List<NOIPeriodVesselDetailsWrapperViewModel>>(vms.ToList(), totalPages: 1, pageSize: vms.ToList().Count, totalRecords: vms.ToList().Count, pageNumber: 1);
                }
            }
            return ScrollResult<List<NOIPeriodVesselDetailsWrapperViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Print and copy availability depend on the selected row, so their CanExecute is
        /// re-evaluated before the base handling.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }        
        #region Action Overrider        
        
        private void OpenCloseFundReqTree(bool action)
        {
            IsVesselsOpen = action;
        }
        private void Collection_OnRefrehsComplete()
        {
            // After each list refresh the row whose FrmId matches _selectedId is reselected; if no
            // row matches, the selection is left alone.
            if (Items.Any() && !string.IsNullOrWhiteSpace(_selectedId) && Items.Any(x => x.FrmId == _selectedId))
            {
                SelectedItem = Items.FirstOrDefault(x => x.FrmId == _selectedId);
            }
        }
        #endregion
        #region Private functions

        private void FleetLookup_SelectedItemChanged(LookupViewModel selectedFleet)
        {
            // A lookup with a non-blank Identifier sets FrdId; a null lookup or blank identifier
            // clears the selected row instead.
            if (selectedFleet != null && !string.IsNullOrWhiteSpace(selectedFleet.Identifier))
            {
                FrdId = selectedFleet?.Identifier;
            }
            else
            {
                SelectedItem = null;
            }
        }
        
        /// <summary>
        /// Does nothing when statusList is null; otherwise asks for the tree between StartDate and
        /// EndDate limited to the FlnId values of the given statuses.
        /// </summary>
        private async Task GetDataAsync(CancellationToken token, List<FNAttributeLookupCodeDetails> statusList)
        {
            if (statusList != null)
            {
                #region Tree Data
                NoiDashboardTreeReq treeReq = new NoiDashboardTreeReq();
                treeReq.StartDate = StartDate;
                treeReq.EndDate = EndDate;
                treeReq.StausList = statusList.Select(x => x.FlnId).ToList();
                if (_tree == null)
                {
                    _tree = new List<NoiDashboardTreeRes>();
                }
                else
                {
                    _tree.Clear();
                }
                AddIsBusy();
                try
                {
                    // A cancelled call leaves _tree as the empty list from above; otherwise it
                    // takes the service result, which may be null.
                    _tree = await VMService.DataService.SSFinanceAPI.GetNoiDashboardTreeByDate(treeReq, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A null or empty result keeps the current side list; a side list is only replaced
                // if one already exists, because the first one is built by Refresh.
                if (_tree != null && _tree.Any())
                {
                    if (SideList != null)
                    {
                        SideList = null;
                        // The new filter gets the full status list as its choices and the statuses
                        // just used as its selection.
                        SideList = new NOIDashboardSideListFilterViewModel(NavigationContext, p => Refresh(p), s => Refresh(s), _tree, _statusList, statusList);
                    }
                }

                #endregion Tree Data
            }
        }

        /// <summary>
        /// Loads the status entries for the single RESAUTHLOOKUPCODE lookup code, then loads the
        /// tree with them.
        /// </summary>
        private async Task GetInvoiceAuthorisationDescription(CancellationToken token)
        {
            var FnlLookupCode = new List<FinanceAttributeLookupCode>
            {
                FinanceAttributeLookupCode.RESAUTHLOOKUPCODE
            };
            List<FNAttributeLookupCodeDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetFinanceAttributeByLookupCode(new GetFinanceAttributeByLookupCodeRequest { LookupCodeList = FnlLookupCode }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // On a null or cancelled result _statusList stays null and no tree is loaded.
            if (result != null)
            {
                _statusList = result;
                // The default selection is every entry whose FlnId equals the key of
                // PeriodStatusEnum.Open, which may be none.
                _selectedStatusList = _statusList.Where(x => x.FlnId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Open)).ToList();
                
                await GetDataAsync(token, _selectedStatusList);
            }
        }

        /// <summary>
        /// Handler for the copy message; a non-blank payload is kept as the FrmId to reselect once
        /// the list reloads.
        /// </summary>
        private void RefreshTabs(string parameter)
        {
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                _selectedId = parameter;
            }
            // Reruns Refresh with the view model's Parameter, and Collection_OnRefrehsComplete
            // then applies _selectedId.
            Refresh(Parameter);
        }
        /// <summary>
        /// Reloads the tree, then tries to put the side-list tree back on the fleet and period of
        /// the previously selected row; async void, so the refresh menu command does not wait for
        /// it.
        /// </summary>
        private async void RefreshDashboard()
        {
            await GetDataAsync(CreateCurrentCancelationToken(), _selectedStatusList);
            if (SideList != null && PreviousSelectedItem != null)
            {
                NoiDashboardTreeRes isFleetAvailable = null;
                NoiDashboardTreeRes isPeriodAvailable = null;
                if (SideList.FundRequestFleetTree != null)
                {
                    // The fleet node is matched by comparing its Desc with the previous row's
                    // FleetName, taking the first match.
                    isFleetAvailable = SideList.FundRequestFleetTree.Where(x => x.Desc == PreviousSelectedItem.FleetName).FirstOrDefault();
                }
                if (isFleetAvailable != null)
                {
                    SideList.FundRequestFleetTree.SelectedItem = isFleetAvailable;
                    // The matched fleet is expanded so that its period nodes become visible.
                    SideList.FundRequestFleetTree.SelectedItem.IsExpanded = true;
                }
                if (SideList.FundRequestFleetTree != null && SideList.FundRequestFleetTree.SelectedItem != null && SideList.FundRequestFleetTree.SelectedItem.FundPeriods != null)
                {
                    // The period is looked up only under whichever fleet node is selected at this
                    // point, matched on FrdId.
                    isPeriodAvailable = SideList.FundRequestFleetTree.SelectedItem.FundPeriods.Where(x => x.FrdId == PreviousSelectedItem.FrdId).FirstOrDefault();
                }
                if (isPeriodAvailable != null)
                {
                    // Selecting the period replaces the fleet as the tree's selected item, and the
                    // previous row's FrmId is stored for reselection.
                    SideList.FundRequestFleetTree.SelectedItem = isPeriodAvailable;
                    _selectedId = PreviousSelectedItem.FrmId;
                }
            }
        }

        private List<MenuItem> GetRefreshActions()
        {
            var actions = new List<MenuItem>();           

            // The refresh item goes through the dirty check rather than straight to
            // RefreshDashboard.
            actions.Add(new MenuItem
            {
                Command = new RelayCommand(CheckNavigationToRefresh),
                Label = "Refresh",
                ToolTip = "Refresh",
                DisplaySize = DisplaySize.Both,
                Icon = "RefreshGeometry",
            });
            return actions;
        }
        private List<MenuItem> GetPrintActions()
        {
            var actions = new List<MenuItem>();

            actions.Add(new MenuItem
            {
                Command = new RelayCommand(Print, CanPrint),
                Label = "Print",
                ToolTip = "Print",
                DisplaySize = DisplaySize.Both,
                Icon = "PrintGeometry",
            });

            return actions;
        }
        private List<MenuItem> GetCopyActions()
        {
            var actions = new List<MenuItem>();
            
            // The copy item is added only when the module security key grants permission; without
            // it the copy collection stays empty.
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "31CC2B37-479B-459E-9C41-F647C75CB77D").Permission)
                actions.Add(new MenuItem
                {
                    Command = new RelayCommand(CopyNOI, CanCopy),
                    Label = "Copy NOI",
                    ToolTip = "Copy NOI",
                    DisplaySize = DisplaySize.Both,
                    Icon = "CopyGeometry",
                });

            return actions;
        }

        private void Print()
        {
            // Starts the print task without awaiting it.
            var task = PrintAsync();
        }
        private bool CanPrint()
        {
            // Enabled only with a selected row that has an FrdId, while PrintAsync itself reads
            // the FrdId property from the last vessel list request.
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.FrdId);
        }
        private async Task PrintAsync()
        {
            if (!string.IsNullOrWhiteSpace(FrdId))
            {
                // Releases the current token before making the new one used for the print call.
                ReleaseCurrentCancelationToken();
                await GetPrintNoiDetailReport(FrdId, CreateCurrentCancelationToken());
            }
        }
        private async Task GetPrintNoiDetailReport(string _reportFrdIdReq, CancellationToken token)
        {
            _reportRequestId = null;
            AddIsBusy();
            try
            {
                // Asks the service to queue the NOI detail report and returns the id of the queued
                // request.
                _reportRequestId = await VMService.DataService.SSFinanceAPI.PrintNoiDetailReport(_reportFrdIdReq, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                // A non-blank id means the request was queued, so the user is told and the request
                // is passed on for monitoring.
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                SendRequestMessenger(_reportRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            var requestMonitor = new CustomQueueRequest()
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            // The message carries ChangeTypes.PrintRequest and this NavigationContext's ID, and
            // asks the listener to open the file and show a message once it downloads.
            var message = new EntityChangedMessage<CustomQueueRequest>(requestMonitor, ChangeTypes.PrintRequest, NavigationContext.ID);
            Messenger.Default.Send(message);
        }

        /// <summary>
        /// Re-evaluates CanExecute only for print and copy items that have already been built; the
        /// refresh item has no condition and is skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_printActions != null && _printActions.Any())
            {
                foreach (var command in _printActions)
                {
                    command.RaiseCommandChanges();
                }
            }
            if (_copyActions != null && _copyActions.Any())
            {
                foreach (var command in _copyActions)
                {
                    command.RaiseCommandChanges();
                }
            }
        }
        /// <summary>
        /// Clears the dirty flag on the navigation context and on this view model so the refresh
        /// that follows does not prompt again.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            RemoveIsBusy();
            ClearIsDirty();
        }

        /// <summary>
        /// With unsaved changes the user must confirm; only an explicit yes clears the dirty state
        /// and refreshes, while a null or false answer does nothing.
        /// </summary>
        private void CheckNavigationToRefresh()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", obj =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        ClearDirtyNavigationContext();
                        RefreshDashboard();
                    }
                });
                return;
            }
            RefreshDashboard();
        }

        private void CopyNOI()
        {
            // Passes the fleet id and FrdId from the side-list tree selection, the fleet name from
            // the selected row and the current row count to the copy screen.
            VMService.ModuleNavigationService.AccountMaintenance.NavigateCopyNOI(NavigationContext, SideList.FundRequestFleetTree.SelectedItem.FleetId, SelectedItem.FleetName, SideList.FundRequestFleetTree.SelectedItem.FrdId, ItemsCount);
        }
        private bool CanCopy()
        {
            // Copy is allowed only for a selected row with an FrdId whose status description
            // equals that of Open or Returned.
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.FrdId) && (SelectedItem.Entity.StatusDesc == EnumsHelper.GetDescription(PeriodStatusEnum.Open) || SelectedItem.Entity.StatusDesc == EnumsHelper.GetDescription(PeriodStatusEnum.Returned));
        }
        private void FundAnalysisDashboard()
        {
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestDashboardView(NavigationContext);
        }

        private void FundRequestConfiguration()
        {
            VMService.ModuleNavigationService.AccountMaintenance.NavigateToFundReqConfiguration(NavigationContext);
        }

        private void FundRequestNavigation()
        {
            VMService.ModuleNavigationService.AccountMaintenance.FundRequestStartView();
        }


        #endregion Private functions

        public override void Cleanup()
        {
            // The message handler and refresh event are unhooked first so no callback reaches the
            // fields cleared below.
            Messenger.Default.Unregister<string>(this, "CopyNOIToken", RefreshTabs);

            OnRefreshComplete -= Collection_OnRefrehsComplete;

            _statusList = null;
            _selectedStatusList = null;
            _tree = null;

            _refreshActions = null;
            _printActions = null;
            _copyActions = null;

            // The side list is cleaned up before its reference is dropped, and the base cleanup
            // runs last.
            if (_sideList != null)
            {
                _sideList.Cleanup();
                _sideList = null;
            }
            _fundRequestCommand = null;
            _fundRequestConfigurationCommand = null;
            _fundAnalysidDashboardCommand = null;
            
            base.Cleanup();
        }
    }
}
