/*
 * Dialog model listing account requests for a chart type within a date range. Refresh receives a
 * dictionary holding the vessel-or-entity type and the selected chart, reads security permissions
 * and loads the list. The date setters ask for confirmation when a range would reach one year or
 * more, then shift the other date. Messenger tokens registered in the constructor reload the list
 * after requests are added, saved to the library or rejected; Cleanup unregisters them. The
 * selected request drives whether add-to-library and reject are enabled: both need status
 * "Pending".
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.DtoClasses;
using System.Windows;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class PostingSummaryListDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Chart passed through Refresh and forwarded to the add-request dialog by AddAction.
        /// </summary>
        private ChartHeaderResponseViewModel _selectedChart;

        #region Properties

        /// <summary>
        /// Replaced by each load; GetRequestList cleans up the old items before fetching.
        /// </summary>
        private List<AccountRequestMainViewModel> _requestList;
        public List<AccountRequestMainViewModel> RequestList
        {
            get { return _requestList; }
            set
            {
                Set(() => RequestList, ref _requestList, value);
            }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // Prompts when From plus one year is on or before To. For example, From set
                // exactly one year before To prompts, while one day later is stored directly.
                if (value.HasValue && _toDate.HasValue && value.Value.AddYears(1) <= _toDate.Value)
                {
                    // The answer comes back through Closed, so the setter returns without storing
                    // anything; the new value is applied only on Yes.
                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        Content = "Account requests can be searched within range of 1 year. Changing 'From date' will affect 'To date'. Are you sure you want to continue?",
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Closed = (result) =>
                        {
                            if (result.HasValue && result.Value)
                            {
                                Set(() => FromDate, ref _fromDate, value);
                                // To is written to the field directly, making the range exactly
                                // one year, and is then announced so the control updates.
                                _toDate = value.Value.AddYears(1);
                                RaisePropertyChanged(() => ToDate);
                            }
                            else
                            {
                                // On No, the field is unchanged, and raising the change makes the
                                // binding re-read the old value, so the control reverts.
                                RaisePropertyChanged(() => FromDate);
                            }
                        }
                    });
                    
                }
                else
                {
                    Set(() => FromDate, ref _fromDate, value);
                }
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                // Same rule from the other end: prompts when From plus one year is on or before
                // the new To.
                if (value.HasValue && _fromDate.HasValue && _fromDate.Value.AddYears(1) <= value.Value)
                {
                    VMService.DialogService.Confirm(new DialogParameters
                    {
                        Content = "Account requests can be searched within range of 1 year. Changing 'To date' will affect 'From date'. Are you sure you want to continue?",
                        OkButtonContent = "Yes",
                        CancelButtonContent = "No",
                        Closed = (result) =>
                        {
                            if (result.HasValue && result.Value)
                            {
                                Set(() => ToDate, ref _toDate, value);
                                // From moves to one year before the new To, which keeps the range
                                // at exactly one year.
                                _fromDate = value.Value.AddYears(-1);
                                RaisePropertyChanged(() => FromDate);
                            }
                            else
                            {
                                RaisePropertyChanged(() => ToDate);
                            }
                        }
                    });
                }
                else
                {
                    Set(() => ToDate, ref _toDate, value);
                }
            }
        }

        /// <summary>
        /// Set from the Refresh parameter. When Refresh receives null it keeps its earlier value,
        /// or the enum default if never set.
        /// </summary>
        private AccountUsedBy _vesselEntityType;
        /// <summary>
        /// Permission read in Refresh, through a different security key for vessel and entity
        /// charts.
        /// </summary>
        private bool _canProcessChart;
        public bool CanProcessChart
        {
            get { return _canProcessChart; }
            set { Set(() => CanProcessChart, ref _canProcessChart, value); }
        }

        /// <summary>
        /// Needs both the permission key and the vessel chart type, so it is false for entity
        /// charts.
        /// </summary>
        private bool _isAddToLibAndRejBtnVisible;
        public bool IsAddToLibAndRejBtnVisible
        {
            get { return _isAddToLibAndRejBtnVisible; }
            set { Set(() => IsAddToLibAndRejBtnVisible, ref _isAddToLibAndRejBtnVisible, value); }
        }

        private AccountRequestMainViewModel _selectedAccountRequest;
        public AccountRequestMainViewModel SelectedAccountRequest
        {
            get { return _selectedAccountRequest; }
            set
            {
                // Set returns true only when the value actually changes, and only then are the
                // command states re-queried.
                if (Set(() => SelectedAccountRequest, ref _selectedAccountRequest, value))
                {
                    RaiseCommandChanged();
                }
            }
        }
        #endregion

        #region Commands

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            // Has no CanExecute, so it is always enabled.
            get { return _addCommand ?? (_addCommand = new RelayCommand(AddAction)); }
        }

        private RelayCommand _refreshCommand;
        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshAction)); }
        }

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        private RelayCommand _addToLibraryCommand;

        public RelayCommand AddToLibraryCommand
        {
            get { return _addToLibraryCommand ?? (_addToLibraryCommand = new RelayCommand(AddToLibrary, CanAddToLibrary)); }
        }

        private RelayCommand _rejectCommand;
        public RelayCommand RejectCommand
        {
            get { return _rejectCommand ?? (_rejectCommand = new RelayCommand(RejectAccountRequest, CanRejectAccountRequest)); }
        }

        #endregion

        /// <summary>
        /// Design mode adds two sample requests. At run time and in design mode alike, the
        /// constructor then adds validation rules, sets default dates and registers the messenger
        /// handlers.
        /// </summary>
        public PostingSummaryListDialogViewModel() : base("Account Request List", "Account Request List", null)
        {
            if (IsInDesignMode)
            {
                RequestList = new List<AccountRequestMainViewModel>();
                RequestList.Add(new AccountRequestMainViewModel(new AccountRequestMain()
                {
                    AccId = "4800100",
                    AcrAcctypeDesc = "Income",
                    AcrCurId = "USD",
                    AcrAcccurrTypeDesc = "Single currency",
                    AcrAccdescription = "US Dollar",
                    AcrAccpostingDesc = "Posting",
                    AcrCreatedBy = "Joe Bloggs",
                    AcrCreatedOn = DateTime.Today.AddDays(-7),
                    AccountRequestStatuArsStatus = "Pending"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
                RequestList.Add(new AccountRequestMainViewModel(new AccountRequestMain()
                {
                    AccId = "4843340",
                    AcrAcctypeDesc = "Asset",
                    AcrAcccurrTypeDesc = "Base currency",
                    AcrAccdescription = "US Dollar",
                    AcrAccpostingDesc = "Summary",
                    AcrCreatedBy = "Joe Bloggs",
                    AcrCreatedOn = DateTime.Today,
                    AccountRequestStatuArsStatus = "Completed"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
            AddValidationRules();
            // Writes the date fields directly, so the setters' range prompts and notifications do
            // not run during construction.
            SetDefaultparameter();
            // A request-lines message reloads the list. The two string tokens show a confirmation
            // message and then reload.
            Messenger.Default.Register<AccountRequestMain>(this, "RequestLines", AddRequestLines);
            Messenger.Default.Register<string>(this, "AccRequestAddedToken", OnAccountAdded);
            Messenger.Default.Register<string>(this, "AccRequestRejectedToken", OnAccountRejected);
        }

        /// <summary>
        /// Rules are keyed by property name and return null when valid or a message when invalid.
        /// The ContainsKey checks keep a second call from adding the same key twice. Only presence
        /// of the dates is checked here, not the one-year range.
        /// </summary>
        private void AddValidationRules()
        {
            if (!this.ValidationRules.ContainsKey("FromDate"))
            {
                this.ValidationRules.Add("FromDate", () =>
               {

                   if (!FromDate.HasValue)
                   {
                       return "From date is missing.";
                   }

                   return null;
               });
            }

            if (!this.ValidationRules.ContainsKey("ToDate"))
            {
                this.ValidationRules.Add("ToDate", () =>
                {

                    if (!ToDate.HasValue)
                    {
                        return "To date is missing.";
                    }

                    return null;
                });
            }
        }

        /// <summary>
        /// Expects a dictionary with "VesselEntityType" and "SelectedChart" entries. The process
        /// permission is read through the vessel key for vessel charts and through the entity key
        /// otherwise.
        /// </summary>
        protected override void Refresh(object inputParameter)
        {
            if (inputParameter != null)
            {
                var parameter = inputParameter as Dictionary<string, object>;
                _vesselEntityType = (AccountUsedBy)parameter["VesselEntityType"];
                _selectedChart = (ChartHeaderResponseViewModel)parameter["SelectedChart"];
                if (_vesselEntityType == AccountUsedBy.Vessel)
                {
                    CanProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E7C4341B-54EA-4105-B976-49DA016B8705").Permission;
                }
                else
                {
                    CanProcessChart = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "149255EB-BFEA-43F0-B971-3A61FF876CFA").Permission;
                }
            }

            // Evaluated even when the parameter is null, using the type stored by an earlier call.
            IsAddToLibAndRejBtnVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C2918A75-7C96-41AC-99B5-90A968C14B80").Permission && _vesselEntityType == AccountUsedBy.Vessel;
            // The load is not awaited, so base.Refresh runs before the list arrives.
            GetRequestList();
            base.Refresh(inputParameter);
        }

        private void AddRequestLines(AccountRequestMain obj)
        {
            GetRequestList();
        }

        /// <summary>
        /// Loads only when Validate passes, which requires both dates to be present.
        /// </summary>
        private void Search()
        {
            if (Validate())
            {
                GetRequestList();
            }
        }

        /// <summary>
        /// Runs as async void. Old items are cleaned up and the list is cleared in place before the
        /// fetch. The previous token is released and a new one is created for this call. On
        /// cancellation the result stays null and the list stays cleared. Any other error shows a
        /// message instead.
        /// </summary>
        private async void GetRequestList()
        {
            if (RequestList != null && RequestList.Any())
            {
                RequestList.ForEach(x => x.Cleanup());
                RequestList.Clear();
            }
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();

            List<AccountRequestMain> result = null;
            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountRequestList(new AccountRequestSearchInput
                {
                    FromDate = FromDate,
                    ToDate = ToDate,
                    RequestChartType = _vesselEntityType,
                    
                }, cancellationToken);
            }
            catch (OperationCanceledException)
            {

            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Account requests could not be loaded.");
            }

            if (result != null)
            {
                // New view models are ordered newest first by AcrUpdatedOn.
                RequestList = result
                    .Select(x => new AccountRequestMainViewModel(x, NavigationContext))
                    .OrderByDescending(y => y.AcrUpdatedOn)
                    .ToList();
            }
            // Reached on success, cancellation and caught errors alike, so the busy count added
            // above is always removed.
            RemoveIsBusy();
        }

        private void AddAction()
        {
            // Opens the add-request dialog for the chart and type received in Refresh.
            VMService.ModuleNavigationService.AccountMaintenance.RequestPostingSummaryDialog(NavigationContext, _selectedChart, _vesselEntityType);
        }

        private void RefreshAction()
        {
            GetRequestList();
        }

        /// <summary>
        /// Defaults: From is midnight six months before today. To is today plus one day minus one
        /// second, which is 23:59:59 today.
        /// </summary>
        private void SetDefaultparameter()
        {
            _fromDate = DateTime.Today.AddMonths(-6);
            _toDate = DateTime.Today.AddDays(1).AddSeconds(-1);
        }

        /// <summary>
        /// Enabled only when a request is selected and its status text is exactly "Pending".
        /// </summary>
        private bool CanAddToLibrary()
        {
            if (SelectedAccountRequest != null && SelectedAccountRequest.AccountRequestStatuArsStatus == "Pending")
            {
                return true;
            }
            return false;
        }
        private void AddToLibrary()
        {
            if (SelectedAccountRequest != null)
            {
                // Requests whose posting key equals the Group key open one library dialog; all
                // others open the summary variant.
                if (SelectedAccountRequest.AcrAccposting == AccountType.Group.GetKeyValue())
                {
                    VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibraryDialogView(NavigationContext, SelectedAccountRequest);
                }
                else
                {
                    VMService.ModuleNavigationService.AccountMaintenance.AddToAccountLibrarySummaryDialogView(NavigationContext, SelectedAccountRequest);
                }
            }
        }

        /// <summary>
        /// Same rule as CanAddToLibrary: a selected request with status "Pending".
        /// </summary>
        private bool CanRejectAccountRequest()
        {
            if (SelectedAccountRequest != null && SelectedAccountRequest.AccountRequestStatuArsStatus == "Pending")
            {
                return true;
            }
            return false;
        }

        private void RejectAccountRequest()
        {
            if (SelectedAccountRequest != null)
            {
                VMService.ModuleNavigationService.AccountMaintenance.RejectAccountRequestDialogView(NavigationContext, SelectedAccountRequest);
            }
        }

        /// <summary>
        /// Reached through the messenger token. It shows the message and then reloads the list.
        /// </summary>
        void OnAccountAdded(string obj)
        {
            VMService.DialogService.AlertOnUI(MessageType.Information, "Account saved to account library successfully.");
            RefreshAction();
        }

        void OnAccountRejected(string obj)
        {
            VMService.DialogService.AlertOnUI(MessageType.Information, "Account request rejected successfully.");
            RefreshAction();
        }

        /// <summary>
        /// The AddToLibraryCommand getter creates the command if needed, so it is always
        /// re-queried. Reject reads the field, so it is re-queried only once its command exists.
        /// </summary>
        private void RaiseCommandChanged()
        {
            if (AddToLibraryCommand != null)
            {
                AddToLibraryCommand.RaiseCanExecuteChanged();
            }

            if (_rejectCommand != null)
            {
                _rejectCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unregisters all three messenger handlers so messages no longer reach this instance. It
        /// also cleans up the loaded items and nulls the commands and selection, so later accesses
        /// build new commands.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<AccountRequestMain>(this, "RequestLines", AddRequestLines);
            _addCommand = null;
            _searchCommand = null;
            _selectedChart = null;
            _refreshCommand = null;
            if (_requestList != null && _requestList.Any())
            {
                _requestList.ForEach(x => x.Cleanup());
                _requestList.Clear();
            }
            _requestList = null;
            _selectedAccountRequest = null;
            _addToLibraryCommand = null;
            _rejectCommand = null;
            Messenger.Default.Unregister<string>(this, "AccRequestAddedToken", OnAccountAdded);
            Messenger.Default.Unregister<string>(this, "AccRequestRejectedToken", OnAccountRejected);
            base.Cleanup();
        }
    }
}
