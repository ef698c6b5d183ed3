/*
 * Backs a finance support dashboard that loads several independent status lists and counts and
 * exposes them for binding: sales invoices waiting for document regeneration and unbalanced
 * journals (both grouped per company), running Travel and MTS interface requests, ledger
 * auto-close schedule notifications, locked HOB billing batches and per-module lock-in-process
 * counts. RefreshRequest starts all loaders at once and refreshes the five hyperlink tabs built in
 * Initialise after they finish. Each loader wraps its service call in AddIsBusy/RemoveIsBusy,
 * ignores cancellation and then rebuilds its bound collection or count. Unlocking a request goes
 * through a Yes/No confirmation, the unlock call, a result alert and a reload of that list. Report
 * ids are kept so that matching queue responses trigger a reload, and Cleanup detaches that
 * handler and releases the collections and commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard
{
    public class EntityFinanceSupportDashboardStartViewModel : BaseNavigationViewModel
    {


        #region private Backing Fields

        /// <summary>
        /// Number of sales invoice rows returned by the last regeneration load, counted across all
        /// companies rather than per group.
        /// </summary>
        private int _regDocCount;
        private SpecialisedObservableCollection<WebWorkerRequestDetailViewModel> _travelrequestList;
        private SpecialisedObservableCollection<WebWorkerRequestDetailViewModel> _MTSrequestList;
        /// <summary>
        /// Ids of report requests sent through SendRequestMessenger that have not had a queue
        /// response yet; created on first send and cleared in Cleanup.
        /// </summary>
        private List<string> _reportRequestIds;
        private SpecialisedObservableCollection<SalesInvToRegenerateDocResponseViewModel> _regenerateDocCoyIdList;
        private LedgerClosingAutoScheduleNotificationCountResponse _ledgerClosingAutoScheduleNotificationCount;
        private SpecialisedObservableCollection<LedgerClosingAutoScheduleNotificationDetailResponseViewModel> _ledgerClosingAutoScheduleNotificationDetailList;
        private string _autoScheduleTitle;
        /// <summary>
        /// The ledger closing event id whose notification details are shown; an empty or blank
        /// value means the total view.
        /// </summary>
        private string _lceId;
        private SpecialisedObservableCollection<UnbalanceJournalDetailResponseViewModel> _unbalanceJournalList;
        private int _unbalanceJournalCount;
        private bool _hasLedgerAccess;
        private INavigationChildCollection _hyperlinkTabs;
        private int _lockedHOBInvoicesCount;
        private LockInProcessModuleCountViewModel _lockInProcessCounts;
        /// <summary>
        /// Module chosen by the last GetLockedItemDetail call; it is also pushed onto the
        /// lock-in-process tab.
        /// </summary>
        private LockProcessModule _currentSelectedModule;

        #endregion

        #region Properties
        /// <summary>
        /// Each setter below uses the MvvmLight Set helper, which stores the value and raises
        /// PropertyChanged only when it differs from the current one.
        /// </summary>
        public int RegDocCount
        {
            get { return _regDocCount; }
            set { Set(() => RegDocCount, ref _regDocCount, value); }
        }
        public SpecialisedObservableCollection<WebWorkerRequestDetailViewModel> TravelRequestList
        {
            get { return _travelrequestList; }
            set { Set(() => TravelRequestList, ref _travelrequestList, value); }
        }
        public SpecialisedObservableCollection<WebWorkerRequestDetailViewModel> MTSRequestList
        {
            get { return _MTSrequestList; }
            set { Set(() => MTSRequestList, ref _MTSrequestList, value); }
        }

        public SpecialisedObservableCollection<SalesInvToRegenerateDocResponseViewModel> RegenerateDocCoyIdList
        {
            get { return _regenerateDocCoyIdList; }
            set { Set(() => RegenerateDocCoyIdList, ref _regenerateDocCoyIdList, value); }
        }
        public LedgerClosingAutoScheduleNotificationCountResponse LedgerClosingAutoScheduleNotificationCount
        {
            get { return _ledgerClosingAutoScheduleNotificationCount; }
            set { Set(() => LedgerClosingAutoScheduleNotificationCount, ref _ledgerClosingAutoScheduleNotificationCount, value); }
        }
        public SpecialisedObservableCollection<LedgerClosingAutoScheduleNotificationDetailResponseViewModel> LedgerClosingAutoScheduleNotificationDetailList
        {
            get { return _ledgerClosingAutoScheduleNotificationDetailList; }
            set { Set(() => LedgerClosingAutoScheduleNotificationDetailList, ref _ledgerClosingAutoScheduleNotificationDetailList, value); }
        }
        public string AutoScheduleTitle
        {
            get { return _autoScheduleTitle; }
            set { Set(() => AutoScheduleTitle, ref _autoScheduleTitle, value); }
        }
        public string LceId
        {
            get { return _lceId; }
            set { Set(() => LceId, ref _lceId, value); }
        }
        public SpecialisedObservableCollection<UnbalanceJournalDetailResponseViewModel> UnbalanceJournalList
        {
            get { return _unbalanceJournalList; }
            set { Set(() => UnbalanceJournalList, ref _unbalanceJournalList, value); }
        }

        public int UnbalanceJournalCount
        {
            get { return _unbalanceJournalCount; }
            set { Set(() => UnbalanceJournalCount, ref _unbalanceJournalCount, value); }
        }

        public bool HasLedgerAccess
        {
            get { return _hasLedgerAccess; }
            set { Set(() => HasLedgerAccess, ref _hasLedgerAccess, value); }
        }

        /// <summary>
        /// Only Initialise assigns this; other code reads tab 2 by index, so the tab order fixed
        /// there is part of the contract.
        /// </summary>
        public INavigationChildCollection HyperlinkTabs
        {
            get { return _hyperlinkTabs; }
            private set { Set(() => HyperlinkTabs, ref _hyperlinkTabs, value); }
        }

        public int LockedHOBInvoicesCount
        {
            get { return _lockedHOBInvoicesCount; }
            set { Set(() => LockedHOBInvoicesCount, ref _lockedHOBInvoicesCount, value); }
        }

        public LockInProcessModuleCountViewModel LockInProcessCounts
        {
            get { return _lockInProcessCounts; }
            set { Set(() => LockInProcessCounts, ref _lockInProcessCounts, value); }
        }
        #endregion

        #region Private Commands

        private RelayCommand<WebWorkerRequestDetailViewModel> _travelInterfaceUnlockCommand;
        private RelayCommand<WebWorkerRequestDetail> _MTSInterfaceUnlockCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand<string> _getItemDetailCommand;
        private RelayCommand<LockProcessModule> _getLockedItemDetailCommand;
        #endregion

        /// <summary>
        /// Each command is created on first read and then cached in its field; Cleanup nulls the
        /// fields, so a later read builds a new command.
        /// </summary>
        public RelayCommand<WebWorkerRequestDetailViewModel> TravelInterfaceUnlockCommand
        {
            get
            {
                return _travelInterfaceUnlockCommand ?? (_travelInterfaceUnlockCommand = new RelayCommand<WebWorkerRequestDetailViewModel>(TravelInterfaceUnlock));
            }
        }

        /// <summary>
        /// Unlike the Travel command, this one takes the plain WebWorkerRequestDetail model, so the
        /// binding must pass that type as the parameter.
        /// </summary>
        public RelayCommand<WebWorkerRequestDetail> MTSInterfaceUnlockCommand
        {
            get
            {
                return _MTSInterfaceUnlockCommand ?? (_MTSInterfaceUnlockCommand = new RelayCommand<WebWorkerRequestDetail>(MTSInterfaceUnlock));
            }
        }

        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshRequest)); }
        }

        public RelayCommand<string> GetItemDetailCommand
        {
            get { return _getItemDetailCommand ?? (_getItemDetailCommand = new RelayCommand<string>(GetItemDetail)); }
        }

        public RelayCommand<LockProcessModule> GetLockedItemDetailCommand
        {
            get { return _getLockedItemDetailCommand ?? (_getLockedItemDetailCommand = new RelayCommand<LockProcessModule>(GetLockedItemDetail)); }
        }

        #region Constructor
        /// <summary>
        /// Subscribes to queue responses, sets the default notification title and starts loading
        /// module rights without awaiting, so HasLedgerAccess is set later, once GetModules
        /// returns.
        /// </summary>
        public EntityFinanceSupportDashboardStartViewModel() : base("Entity Finance Support Dashboard", "Entity Finance Support Dashboard", new ResourceIcon("EntSupportDashboardGeometry"))
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += OnQueueResponseReceived;
            AutoScheduleTitle = "Auto Schedule Notification - Total";
            var result = GetModuleRights();
        }
        #endregion

        #region helper methods
        /// <summary>
        /// Tab order matters: index 2 is the LockInProcessDataRequestTabViewModel that
        /// RefreshRequest and GetLockedItemDetail cast to. The lock-in-process tab and the locked
        /// HOB tab get this class's count loaders as callbacks, so they can reload the dashboard
        /// counts themselves.
        /// </summary>
        protected override void Initialise()
        {
            HyperlinkTabs = new TabCollectionViewModel(NavigationContext,
                new LockedInvoicesRequestTabViewModel(NavigationContext),
                new InactiveInvoicesTabViewModel(NavigationContext),
                new LockInProcessDataRequestTabViewModel(NavigationContext, RefreshLockInProcessCount, true, false),
                new IssueBatchRequestTabViewModel(NavigationContext),
                new LockedHOBRequestTabViewModel(NavigationContext, GetLockedHOBReqCount)
                );
            base.Initialise();
        }

        /// <summary>
        /// RefreshRequest is async void, so base.Refresh runs as soon as the loads are started, not
        /// after they finish.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            RefreshRequest();

            base.Refresh(parameter);
        }

        /// <summary>
        /// Resets the lock-in-process tab to the General Ledger module, then runs all eight loaders
        /// at the same time. Notification details are reloaded with the current LceId, so the
        /// chosen category survives a refresh. The tabs refresh only after every loader has
        /// finished.
        /// </summary>
        private async void RefreshRequest()
        {
            (HyperlinkTabs[2] as LockInProcessDataRequestTabViewModel).ProcessModule = LockProcessModule.General_Ledger;
            await Task.WhenAll(GetSalesInvToRegenerateDocList(), GetTravelRequestList(), GetMTSRequestList(), GetLedgerClosingAutoScheduleNotificationCount(), GetLedgerClosingAutoScheduleNotificationDetails(LceId), GetUnbalanceJournalList(), GetLockedHOBReqCount(), GetLockedCountByModule(null));
            HyperlinkTabs?.Refresh(null);
        }

        /// <summary>
        /// Sets the count to zero first, so a cancelled call leaves 0 showing instead of an old
        /// value. It is also passed to the locked HOB tab as a callback.
        /// </summary>
        private async Task GetLockedHOBReqCount()
        {
            LockedHOBInvoicesCount = 0;
            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                LockedHOBInvoicesCount = await VMService.DataService.AccountsServiceCoreAPI.GetPendingHOBBillingBatchCount(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Callback handed to the lock-in-process tab; it always reloads counts for all modules by
        /// passing null.
        /// </summary>
        private async Task RefreshLockInProcessCount()
        {
            await GetLockInProcessCountByModule(null);
        }

        /// <summary>
        /// Replaces the counts view model with all four counts at zero before the call, so a
        /// cancelled or empty response shows zeros. The request asks for STS company type counts in
        /// UTC, limited to one module unless module is null.
        /// </summary>
        private async Task GetLockedCountByModule(LockProcessModule? module)
        {
            LockInProcessCounts = new LockInProcessModuleCountViewModel(new LockInProcessModuleCount
            {
                AccountsPayableLockedCount = 0,
                SalesInvoiceLockedCount = 0,
                GeneralLedgerLockedCount = 0,
                AccountsReceivableLockedCount = 0
            }, NavigationContext, false);

            AddIsBusy();
            var token = GetCurrentCancellationToken();
            try
            {
                var request = new FNLockInProcessDetailsRequest { CoyType = AccountingCompanyType.STS.GetKeyValue(), IsUTCTime = true, ModuleId = module };
                
                // Each response item holds a ModuleId and a RecordCount, and each item is checked
                // against all four module keys.
                var responseList = await VMService.DataService.AccountsServiceCoreAPI.GetLockInProgressDetailsCount(request, token);

                if (responseList != null && responseList.Any())
                {
                    foreach (var item in responseList)
                    {

                        int parsedId;

                        // A module's key value is parsed as an int and compared with ModuleId; if
                        // the key is not numeric, TryParse fails and that module's count stays 0.
                        // Example: an item whose ModuleId equals the parsed General_Ledger key
                        // with RecordCount 5 gives GeneralLedgerLockedCount 5. If two items match
                        // the same module, the later one wins.
                        if (int.TryParse(LockProcessModule.General_Ledger.GetKeyValue(), out parsedId) && item.ModuleId == parsedId)
                        {
                            LockInProcessCounts.GeneralLedgerLockedCount = item.RecordCount;
                        }
                        if (int.TryParse(LockProcessModule.Sales_Invoice.GetKeyValue(), out parsedId) && item.ModuleId == parsedId)
                        {
                            LockInProcessCounts.SalesInvoiceLockedCount = item.RecordCount;
                        }
                        // Purchase_Ledger items feed the AccountsPayableLockedCount field.
                        if (int.TryParse(LockProcessModule.Purchase_Ledger.GetKeyValue(), out parsedId) && item.ModuleId == parsedId)
                        {
                            LockInProcessCounts.AccountsPayableLockedCount = item.RecordCount;
                        }
                        if (int.TryParse(LockProcessModule.Accounts_Receivable.GetKeyValue(), out parsedId) && item.ModuleId == parsedId)
                        {
                            LockInProcessCounts.AccountsReceivableLockedCount = item.RecordCount;
                        }
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Thin wrapper that forwards the optional module filter to GetLockedCountByModule.
        /// </summary>
        private async Task GetLockInProcessCountByModule(LockProcessModule? module)
        {
            await GetLockedCountByModule(module);
        }

        /// <summary>
        /// Called from the dashboard when a locked-count item is picked. It points tab 2 at that
        /// module. If the tab is not selected yet it selects it; if it is already selected it
        /// refreshes it directly so the new module is loaded.
        /// </summary>
        private async void GetLockedItemDetail(LockProcessModule parameter)
        {
            var module = parameter;
            _currentSelectedModule = module;
            (HyperlinkTabs[2] as LockInProcessDataRequestTabViewModel).ProcessModule = _currentSelectedModule;
            if (!(HyperlinkTabs[2] as LockInProcessDataRequestTabViewModel).IsSelected)
            {
                (HyperlinkTabs[2] as LockInProcessDataRequestTabViewModel).IsSelected = true;
            }
            else
            {
                (HyperlinkTabs[2] as LockInProcessDataRequestTabViewModel).Refresh(null);
            }
        }

        /// <summary>
        /// Pages through the regeneration list 3000 rows at a time and gathers every row before
        /// building the grouped collection.
        /// </summary>
        private async Task GetSalesInvToRegenerateDocList()
        {
            List<SalesInvToRegenerateDocResponse> response = new List<SalesInvToRegenerateDocResponse>();
            AddIsBusy();
            int? totalPages = null;
            PagedRequest pageRequest = new PagedRequest { PageNumber = 1, PageSize = 3000 };
            var token = GetCurrentCancellationToken();
            try
            {

                // totalPages is unknown (null) until the first non-empty page arrives. Example:
                // TotalPages 2 means page 1 and page 2 are fetched, PageNumber becomes 3 and the
                // loop ends. An empty or null page sets totalPages to 0, which stops the loop
                // because PageNumber is at least 1. Cancellation also ends the loop, and the rows
                // gathered so far are still shown.
                while ((totalPages == null || pageRequest.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var result = await VMService.DataService.SSFinanceAPI.GetSalesInvToRegenerateDoc(pageRequest, token);
                    if (result != null && result.Result != null && result.Result.Any())
                    {
                        response.AddRange(result.Result);
                        // Only the first non-empty page sets the page total and record count;
                        // later pages do not update them.
                        if (!totalPages.HasValue)
                        {
                            totalPages = result.TotalPages;
                            pageRequest.TotalRecords = result.TotalRecords;
                        }
                    }
                    else
                    {
                        totalPages = 0;
                    }

                    pageRequest.PageNumber++;
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The collection is created and its selection handler attached only once; later loads
            // reset the same instance so the handler and bindings stay in place.
            if (RegenerateDocCoyIdList == null)
            {
                RegenerateDocCoyIdList = new SpecialisedObservableCollection<SalesInvToRegenerateDocResponseViewModel>();
                RegenerateDocCoyIdList.OnSelectedItemChanged += RegenerateDocCoyIdListOnSelectedItemChanged;
            }
            else
            {
                RegenerateDocCoyIdList.Reset();
            }
            RegDocCount = 0;
            if (response != null && response.Any())
            {
                RegDocCount = response.Count;
                // Rows are grouped by CoyId into one view model per company, ordered by CoyId.
                // Each view model gets that company's rows, a count of them and
                // SendRequestMessenger as its report callback. Example: rows for companies A, A, B
                // give RegDocCount 3 and two entries, A with ReqInvCount 2 and B with 1.
                RegenerateDocCoyIdList.AddRange((from x in response
                                                 group x by x.CoyId into grp
                                                 select new SalesInvToRegenerateDocResponseViewModel(new SalesInvToRegenerateDocResponse { CoyId = grp.Key }, NavigationContext, response.Where(x => x.CoyId == grp.Key).Select(y => y).ToList(), SendRequestMessenger, false)
                                                 {
                                                     ReqInvCount = grp.Count()
                                                 }).OrderBy(o => o.Entity.CoyId).ToList());
            }
        }

        /// <summary>
        /// Ignores the argument and asks the current selection, if there is one, to re-evaluate its
        /// regenerate command.
        /// </summary>
        private void RegenerateDocCoyIdListOnSelectedItemChanged(SalesInvToRegenerateDocResponseViewModel obj)
        {
            if (RegenerateDocCoyIdList != null && RegenerateDocCoyIdList.SelectedItem != null)
            {
                RegenerateDocCoyIdList.SelectedItem.RaiseRegenerateCommandChanges();
            }
        }
        /// <summary>
        /// Loads running Travel interface requests. After a cancelled call, result stays null and
        /// the list is simply left empty.
        /// </summary>
        private async Task GetTravelRequestList()
        {
            List<WebWorkerRequestDetail> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetWebWorkerRuningReq(InterfaceType.Travel, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // As with the regeneration list, the collection is created once with its selection
            // handler and reset on later loads.
            if (TravelRequestList == null)
            {
                TravelRequestList = new SpecialisedObservableCollection<WebWorkerRequestDetailViewModel>();
                TravelRequestList.OnSelectedItemChanged += TravelRequestListOnSelectedItemChanged;
            }
            else
            {
                TravelRequestList.Reset();
            }

            if (result != null && result.Any())
            {
                TravelRequestList.AddRange(result.Select(x => new WebWorkerRequestDetailViewModel(x, NavigationContext)).ToList());
            }
        }
        /// <summary>
        /// Re-evaluates whether the unlock command can run when the selection changes; nothing
        /// happens if the command has not been created yet.
        /// </summary>
        private void TravelRequestListOnSelectedItemChanged(WebWorkerRequestDetailViewModel obj)
        {
            _travelInterfaceUnlockCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Same flow as GetTravelRequestList, but for MTS interface requests.
        /// </summary>
        private async Task GetMTSRequestList()
        {
            List<WebWorkerRequestDetail> result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetWebWorkerRuningReq(InterfaceType.MTS, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (MTSRequestList == null)
            {
                MTSRequestList = new SpecialisedObservableCollection<WebWorkerRequestDetailViewModel>();
                MTSRequestList.OnSelectedItemChanged += MTSRequestListOnSelectedItemChanged;
            }
            else
            {
                MTSRequestList.Reset();
            }

            if (result != null && result.Any())
            {
                MTSRequestList.AddRange(result.Select(x => new WebWorkerRequestDetailViewModel(x, NavigationContext)).ToList());
            }
        }
        /// <summary>
        /// Re-evaluates the MTS unlock command when the selection changes, if that command exists.
        /// </summary>
        private void MTSRequestListOnSelectedItemChanged(WebWorkerRequestDetailViewModel obj)
        {
            _MTSInterfaceUnlockCommand?.RaiseCanExecuteChanged();
        }
        
        /// <summary>
        /// result starts false, so a cancelled unlock shows the failure alert. Either way the
        /// Travel list is reloaded afterwards so it reflects the server state.
        /// </summary>
        private async Task TravelInterfaceUnlockRequest(WebWorkerRequestDetailViewModel request)
        {
            var result = false;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.UnlockWebworkerRunningReq(request.WebWorkReqId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Batch unlocked successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Batch unlocked failed.");
            }

            await GetTravelRequestList();
        }

        /// <summary>
        /// Same flow as the Travel unlock, but it takes the plain model and reloads the MTS list
        /// afterwards.
        /// </summary>
        private async Task MTSInterfaceUnlockRequest(WebWorkerRequestDetail request)
        {
            var result = false;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.UnlockWebworkerRunningReq(request.WebWorkReqId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Batch unlocked successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Batch unlocked failed.");
            }

            await GetMTSRequestList();
        }




        /// <summary>
        /// Shows a Yes/No confirmation and sends the unlock only after Yes.
        /// </summary>
        private void TravelInterfaceUnlock(WebWorkerRequestDetailViewModel request)
        {

            var obj = new DialogParameters
            {
                Content = "Are you sure you want to unlock the selected Travel interface request?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    // Equals(object, object) is true only for a boxed true, so No, a closed dialog
                    // or a null return does nothing.
                    if (Equals(returnValue, true))
                    {
                        // A null request or a blank WebWorkReqId is skipped, so the unlock call
                        // always gets an id that is not blank.
                        if (request != null && !string.IsNullOrWhiteSpace(request.WebWorkReqId))
                        {
                            #pragma warning disable 4014
                            TravelInterfaceUnlockRequest(request);
                            #pragma warning restore 4014
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(obj);
        }

        /// <summary>
        /// Same confirmation flow as TravelInterfaceUnlock, for the MTS command's plain model
        /// parameter.
        /// </summary>
        private void MTSInterfaceUnlock(WebWorkerRequestDetail request)
        {

            var obj = new DialogParameters
            {
                Content = "Are you sure you want to unlock the selected MTS interface request?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        if (request != null && !string.IsNullOrWhiteSpace(request.WebWorkReqId))
                        {
                            #pragma warning disable 4014
                            MTSInterfaceUnlockRequest(request);
                            #pragma warning restore 4014
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(obj);
        }

        /// <summary>
        /// Callback given to each regeneration group view model. It records the report id and posts
        /// a Created message for that request on the default MvvmLight messenger, tagged with this
        /// navigation context's ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            if (_reportRequestIds == null)
            {
                _reportRequestIds = new List<string>();
            }
            // The id must be recorded before the message is sent, because OnQueueResponseReceived
            // ignores responses whose id is not in this list.
            _reportRequestIds.Add(reportRequestId);
            var request = new CustomQueueRequest { RequestId = reportRequestId, OpenDownloadedFile = true, ShowFileDownloadedMessage = true, SuccessMessage = "Report generated successfully." };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Created, NavigationContext.ID));
        }

        /// <summary>
        /// Handles queue responses from the notification service. Only ids this dashboard sent are
        /// acted on; a successful one reloads the regeneration list. The id is removed whether it
        /// succeeded or failed, and List.Remove drops only the first copy if it was recorded twice.
        /// </summary>
        private async void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            if (queueResponse != null && _reportRequestIds != null && _reportRequestIds.Contains(queueResponse.ResponseId))
            {
                if (queueResponse.IsSuccess)
                {
                    await GetSalesInvToRegenerateDocList();
                }
                _reportRequestIds.Remove(queueResponse.ResponseId);
            }
        }

        /// <summary>
        /// Replaces the count object with the service result; after a cancelled call the previous
        /// value stays.
        /// </summary>
        private async Task GetLedgerClosingAutoScheduleNotificationCount()
        {
            AddIsBusy();
            try
            {
                LedgerClosingAutoScheduleNotificationCount = await VMService.DataService.SSFinanceAPI.GetLedgerClosingAutoScheduleNotificationCount(false, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Command handler that starts the detail load without awaiting it, with the same warning
        /// suppression as the unlock calls.
        /// </summary>
        private void GetItemDetail(string selectedLceId)
        {
            #pragma warning disable 4014
            GetLedgerClosingAutoScheduleNotificationDetails(selectedLceId);
            #pragma warning restore 4014
        }

        /// <summary>
        /// Stores the selected event id and sets the title from it, then loads matching details.
        /// </summary>
        private async Task GetLedgerClosingAutoScheduleNotificationDetails(string selectedLceId)
        {
            LceId = selectedLceId;
            // A blank id means the total view. A non-blank id that matches none of the three event
            // types leaves the previous title unchanged.
            if (string.IsNullOrWhiteSpace(LceId))
            {
                AutoScheduleTitle = "Auto Schedule Notification - Total";
            }
            else
            {
                if (LceId == FNLedgerAutoCloseScheduleAuditEventType.AutoClosedWithPurchaseInvoicingWarning.GetKeyValue())
                {
                    // string.Format with "{0}" returns the literal unchanged, so the title is just
                    // the ledger name.
                    AutoScheduleTitle = string.Format("{0}", "Purchase Ledger");
                }
                else if (LceId == FNLedgerAutoCloseScheduleAuditEventType.AutoClosedWithSalesInvoicingWarning.GetKeyValue())
                {
                    AutoScheduleTitle = string.Format("{0}", "Sales Ledger");
                }
                else if (LceId == FNLedgerAutoCloseScheduleAuditEventType.AutoClosedWithGeneralInvoicingWarning.GetKeyValue())
                {
                    AutoScheduleTitle = string.Format("{0}", "General Ledger");
                }
            }

            var ledgerClosingAutoScheduleNotificationDetail = new LedgerClosingAutoScheduleNotificationDetailRequest { LceId = LceId };
            List<LedgerClosingAutoScheduleNotificationDetailResponse> response = null;

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSFinanceAPI.GetLedgerClosingAutoScheduleNotificationDetails(ledgerClosingAutoScheduleNotificationDetail, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // The old list is reset before checking the response. A new collection is created only
            // when rows arrive, so an empty or cancelled load leaves the reset, empty list, or
            // null if no list was ever created.
            if (LedgerClosingAutoScheduleNotificationDetailList != null)
            {
                LedgerClosingAutoScheduleNotificationDetailList.Reset();
            }

            if (response != null && response.Any())
            {
                LedgerClosingAutoScheduleNotificationDetailList = new SpecialisedObservableCollection<LedgerClosingAutoScheduleNotificationDetailResponseViewModel>();
                LedgerClosingAutoScheduleNotificationDetailList.AddRange(response.Select(x => new LedgerClosingAutoScheduleNotificationDetailResponseViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// Loads unbalanced journal rows and groups them per company, like the regeneration list,
        /// but without a selection handler.
        /// </summary>
        private async Task GetUnbalanceJournalList()
        {
            List<UnbalanceJournalDetailResponse> response = null;

            AddIsBusy();

            var token = GetCurrentCancellationToken();
            try
            {
                response = await VMService.DataService.AccountLedgerOMNI.GetUnbalanceJournalDetails(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (UnbalanceJournalList == null)
            {
                UnbalanceJournalList = new SpecialisedObservableCollection<UnbalanceJournalDetailResponseViewModel>();
            }
            else
            {
                UnbalanceJournalList.Reset();
            }

            UnbalanceJournalCount = 0;
            if (response != null && response.Any())
            {
                UnbalanceJournalCount = response.Count;

                // One view model per COY_ID holding that company's rows and their count, ordered
                // by COY_ID. UnbalanceJournalCount keeps the total row count across all companies.
                UnbalanceJournalList.AddRange((from x in response
                                               group x by x.COY_ID into grp
                                               select new UnbalanceJournalDetailResponseViewModel(new UnbalanceJournalDetailResponse { COY_ID = grp.Key }, NavigationContext, response.Where(x => x.COY_ID == grp.Key).Select(y => y).ToList(), false)
                                               {
                                                   UnbalanceJournalCoyCount = grp.Count()
                                               }).OrderBy(o => o.Entity.COY_ID).ToList());
            }
        }

        /// <summary>
        /// Called from the constructor. It replaces the current cancellation token before loading
        /// the module list.
        /// </summary>
        private async Task GetModuleRights()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                List<Module> moduleList = null;
                moduleList = await VMService.ModuleService.GetModules();
                // Access depends on an exact, case-sensitive match on the name "Ledger"; a null
                // list gives false.
                HasLedgerAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "Ledger");

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Detaches the notification service handler first, because otherwise the service keeps a
        /// reference to this instance and keeps calling it. Then it cleans up and nulls each
        /// collection, pending ids, tabs and cached commands before calling base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= OnQueueResponseReceived;
            if (_regenerateDocCoyIdList != null)
            {
                _regenerateDocCoyIdList.Cleanup();
                _regenerateDocCoyIdList = null;
            }
            if (_travelrequestList != null)
            {
                // The Travel and MTS lists have their selection handlers removed before their own
                // cleanup.
                _travelrequestList.OnSelectedItemChanged -= TravelRequestListOnSelectedItemChanged;
                _travelrequestList.Cleanup();
                _travelrequestList = null;
            }
            if (_MTSrequestList != null)
            {
                _MTSrequestList.OnSelectedItemChanged -= MTSRequestListOnSelectedItemChanged;
                _MTSrequestList.Cleanup();
                _MTSrequestList = null;
            }
            if (_reportRequestIds != null)
            {
                _reportRequestIds.Clear();
                _reportRequestIds = null;
            }
            if (LedgerClosingAutoScheduleNotificationCount != null)
            {
                LedgerClosingAutoScheduleNotificationCount = null;
            }
            if (_ledgerClosingAutoScheduleNotificationDetailList != null)
            {
                _ledgerClosingAutoScheduleNotificationDetailList.Cleanup();
                _ledgerClosingAutoScheduleNotificationDetailList = null;
            }
            if (_unbalanceJournalList != null)
            {
                _unbalanceJournalList.Cleanup();
                _unbalanceJournalList = null;
            }
            if (_hyperlinkTabs != null)
            {
                _hyperlinkTabs.Cleanup();
                _hyperlinkTabs = null;
            }

            _travelInterfaceUnlockCommand = null;
            _MTSInterfaceUnlockCommand = null;
            _refreshCommand = null;
            _getItemDetailCommand = null;
            _getLockedItemDetailCommand = null;
            base.Cleanup();
        }
        #endregion


    }
}
