/*
 * Drives an allotments page for one vessel. It keeps the vessel, its payroll account months and a
 * selected transaction month, and loads header, account and statistics data from the onboard crew
 * data service. It then pushes one combined parameter object into a details tab and an audit log
 * tab. RefreshAsync is the entry point: a vessel can come from a menu item, a
 * CrewOnboardParameters, the module's current vessel or the side filter's apply action. Loading
 * then runs a fixed sequence: account details and currency together, then the header, then
 * statistics, then the tabs. GetAccountDetails picks the transaction month, and
 * AsyncSetAccountDetails matches it to an account month to set the status KPI, the open flag and
 * the tab data. Messenger handlers registered in the constructor let other views trigger a close,
 * a copy or refreshes, and Cleanup removes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Accounting;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;
using Constants = EvraTo.Framework.Resource.Helpers.Constants;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public class AllotmentsNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Forwarded to the tabs as OfficeCurrencies in InitialiseTabs and emptied in Cleanup.
        /// </summary>
        private List<string> _officeCurrencies;

        /// <summary>
        /// Copied from the vessel summary after each header load and sent with the select crew,
        /// extra allotment and tab parameters.
        /// </summary>
        private string _payId;

        /// <summary>
        /// Payroll account months for the current vessel. GetAccountDetails replaces it with a new
        /// empty list before each request, so during a load, or after a failed or cancelled one, it
        /// is empty rather than null. Before the first load it is null.
        /// </summary>
        private List<AccountStatusDetail> _accountDetails;

        /// <summary>
        /// Id of the matched account month. CloseAllotmentAsync does nothing while it is blank, and
        /// it is cleared when no account months exist.
        /// </summary>
        private string _oAHId;

        /// <summary>
        /// Vessel whose data is loaded. Every data request and the close and print Can methods
        /// require it to be non-blank.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Set from the RefreshAsync parameter only when that parameter is a UserMenuItem, and null
        /// otherwise. CloseAllotmentAsync reruns RefreshAsync with it when a submit reply fits
        /// neither the success nor the invalid-rows case.
        /// </summary>
        private UserMenuItem _refreshParameter;

        /// <summary>
        /// Month from a CrewOnboardParameters refresh. Once set, it overrides the month
        /// GetAccountDetails picks from account statuses and becomes the tabs' transaction date,
        /// and nothing here clears it again.
        /// </summary>
        private DateTime? _fleetOverviewDate;

        private bool _isAccountOpen;

        private string _vesselCurrency;

        /// <summary>
        /// GetAccountDetails writes this field directly and raises the change by hand, so the
        /// property setter and its reload do not run.
        /// </summary>
        private DateTime _selectedTransactionMonth;

        /// <summary>
        /// Sent to the tabs as TransactionDate unless a fleet overview date is set.
        /// </summary>
        private DateTime? _transactionDate;

        private OnboardCrewVesselListingSideViewModel _sideFilterView;

        private OBCrewVesselSummaryViewModel _vesselSummaryDetails;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private bool _isVesselSelected;

        private UserMenuItem _selectedVessel;

        private MenuItemGroup _addExtraAllotment;

        private MenuItemGroup _otherActions;

        private KPI _statusKPI;

        private string _period;

        private AccountStatusDetail _selectedAccountDetails;

        private TabCollectionViewModel _items;

        private AllotmentsDetailsTabViewModel _detailsTab;

        private OBAllotmentStatsViewModel _allotmentStatisticData;

        private RelayCommand _navigateAddExtraAllotmentCommand;

        private RelayCommand _navigateSelectCrewCommand;

        private RelayCommand _copyAllotmentCommand;

        private RelayCommand _closeAllotmentCommand;

        private RelayCommand _printAllotmentReportCommand;

        #endregion

        #region Ctor

        #region Public Properties

        public bool IsAccountOpen
        {
            get { return _isAccountOpen; }
            set => Set(() => this.IsAccountOpen, ref _isAccountOpen, value);
        }


        public string VesselCurrency
        {
            get { return _vesselCurrency; }
            set => Set(() => this.VesselCurrency, ref _vesselCurrency, value);
        }

        /// <summary>
        /// Changing the month reloads header data for that month and re-matches it to an account
        /// month.
        /// </summary>
        public DateTime SelectedTransactionMonth
        {
            get { return _selectedTransactionMonth; }
            set
            {
                // Set returns true only when the value actually differs, so assigning the same
                // month starts no reload.
                if (Set(() => this.SelectedTransactionMonth, ref _selectedTransactionMonth, value))
                {
                    if (NavigationContext != null)
                    {
                        // Clearing the dirty flag matters because CanCloseAllotment refuses while
                        // the context is dirty.
                        NavigationContext.ClearIsDirty();
                    }
                    // FetchMonthData is started without awaiting, so the setter returns before the
                    // header load finishes. Commands are re-evaluated now and again at the end of
                    // FetchMonthData.
                    FetchMonthData();
                    RaiseCommandChanges();
                }
            }
        }

        public DateTime? TransactionDate
        {
            get { return _transactionDate; }
            set => Set(() => this.TransactionDate, ref _transactionDate, value);
        }

        public OnboardCrewVesselListingSideViewModel SideFilterView
        {
            get { return _sideFilterView; }
            set => Set(() => this.SideFilterView, ref _sideFilterView, value);
        }

        public OBCrewVesselSummaryViewModel VesselSummaryDetails
        {
            get { return _vesselSummaryDetails; }
            set => Set(() => this.VesselSummaryDetails, ref _vesselSummaryDetails, value);
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set => Set(() => this.VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set => Set(() => this.IsVesselSelected, ref _isVesselSelected, value);
        }

        /// <summary>
        /// Only re-evaluates commands. The apply action and RefreshAsync copy its Identifier into
        /// _vesselId themselves.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                if (Set(() => this.SelectedVessel, ref _selectedVessel, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        /// <summary>
        /// Built lazily on first read, so the permission checks in CreateExtraAllotment run when
        /// the menu is first bound, not on each read.
        /// </summary>
        public MenuItemGroup AddExtraAllotment
        {
            get { return _addExtraAllotment ?? (_addExtraAllotment = CreateExtraAllotment()); }
        }


        /// <summary>
        /// Built lazily. Building it also creates the print command, which RaiseCommandChanges
        /// refreshes only after it exists.
        /// </summary>
        public MenuItemGroup OtherActions
        {
            get { return _otherActions ?? (_otherActions = CreateOtherActions()); }
        }


        public KPI StatusKPI
        {
            get { return _statusKPI; }
            set => Set(() => this.StatusKPI, ref _statusKPI, value);
        }

        public string Period
        {
            get { return _period; }
            set => Set(() => this.Period, ref _period, value);
        }

        public AccountStatusDetail SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set => Set(() => this.SelectedAccountDetails, ref _selectedAccountDetails, value);
        }

        /// <summary>
        /// Start and end bounds for month selection. GetAccountDetails replaces them with the
        /// earliest FromDate and the latest month's ToDate, or sets both to today when the vessel
        /// has no payroll months.
        /// </summary>
        private DateTime? _selectableStartDate = DateTime.Now;
        public DateTime? SelectableStartDate
        {
            get { return _selectableStartDate; }
            set => Set(() => this.SelectableStartDate, ref _selectableStartDate, value);
        }

        private DateTime? _selectableEndDate = DateTime.Now;
        public DateTime? SelectableEndDate
        {
            get { return _selectableEndDate; }
            set => Set(() => this.SelectableEndDate, ref _selectableEndDate, value);
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set => Set(() => this.Items, ref _items, value);
        }

        public AllotmentsDetailsTabViewModel DetailsTab
        {
            get { return _detailsTab; }

            set => Set(() => this.DetailsTab, ref _detailsTab, value);
        }

        public OBAllotmentStatsViewModel AllotmentStatiticsData
        {
            get { return _allotmentStatisticData; }

            set => Set(() => this.AllotmentStatiticsData, ref _allotmentStatisticData, value);
        }

        public RelayCommand NavigateAddExtraAllotmentCommand
        {
            get
            {
                return _navigateAddExtraAllotmentCommand ?? (_navigateAddExtraAllotmentCommand = new RelayCommand(
                           NavigateToAddExtraAllotment,
                           CanNavigateToAddExtraAllotment));
            }
        }

        /// <summary>
        /// Bound to the Extra Allotment menu item and enabled only while the selected account month
        /// is open.
        /// </summary>
        public RelayCommand NavigateSelectCrewCommand
        {
            get
            {
                return _navigateSelectCrewCommand ?? (_navigateSelectCrewCommand =
                           new RelayCommand(SelectCrew, CanSelectCrew));
            }
        }

        /// <summary>
        /// Enabled only while the selected month's account status is Open.
        /// </summary>
        public RelayCommand CopyAllotmentCommand
        {
            get
            {
                return _copyAllotmentCommand ?? (_copyAllotmentCommand = new RelayCommand(
                           CopyAllotment,
                           CanCopyAllotment));
            }
        }

        /// <summary>
        /// Enabled under the rules in CanCloseAllotment, which include the details tab having
        /// confirmed rows.
        /// </summary>
        public RelayCommand CloseAllotmentCommand
        {
            get
            {
                return _closeAllotmentCommand ?? (_closeAllotmentCommand = new RelayCommand(
                           CloseAllotment,
                           CanCloseAllotment));
            }
        }

        /// <summary>
        /// Enabled once a vessel id is set.
        /// </summary>
        public RelayCommand PrintAllotmentReportCommand
        {
            get
            {
                return _printAllotmentReportCommand ?? (_printAllotmentReportCommand = new RelayCommand(
                           PrintAllotmentReport,
                           CanPrintAllotmentReport));
            }
        }

        #endregion Commands

        /// <summary>
        /// Handlers are registered before the month is set, so messages can arrive as soon as the
        /// instance exists. Cleanup removes all four with the same tokens.
        /// </summary>
        public AllotmentsNavigationViewModel()
            : base("Allotments", "Allotments", new ResourceIcon("AllotmentsGeometry"))
        {

            Messenger.Default.Register<bool>(this, "ProceedToCloseToken", ProceedToClose);
            // The token is this view's ID, the same value CopyAllotment puts into ParentId of its
            // start parameter. A DateTime? sent under that token reaches CopyAllotment(DateTime?),
            // which hands it to the details tab.
            Messenger.Default.Register<DateTime?>(this, ID, CopyAllotment);
            Messenger.Default.Register<bool>(this, "RefreshAccountDetails", RefreshAccountDetails);
            Messenger.Default.Register<bool>(this, "RefreshStats", RefreshStats);

            // This runs the setter. With no vessel id yet, FetchMonthData skips the header load,
            // and AsyncSetAccountDetails finds no account months, so it clears TransactionDate and
            // sets both selectable bounds to today.
            SelectedTransactionMonth = DateTime.Now;

            // Runs only inside a designer: it hooks a design context and fills sample header data
            // so the view has something to render.
            if (IsInDesignMode)
            {
                HookContext(Common.Services.Default.NavigationContext.DesignContext());
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(NavigationContext)
                {
                    VesselName = "TAQAH",
                    CountryId = "IND",
                    VesselClientName = "EvraTo Glasgow",
                    InternationalMaritimeOrganizationNumber = "4895264",
                    VesselType = "Tanker",
                    ManagementOfficeType = "Full Mgmt",
                    CrewingOfficeName = "GLAS",
                    TechnicalOfficeName = "NOVO",
                    FleetPersonnelManager = "IN",
                    VesselBuildYear = DateTime.Today,
                    VesselDeadWeightTonnage = 15005
                };
                // Gives the designer a period text for the current calendar month and an Ok
                // status.
                GetPeriodAndStatus();
            }
        }

        #endregion Ctor

        #region Methods

        /// <summary>
        /// Resolves the vessel from the parameter, loads data when the parameter carries a vessel
        /// id, and on first call builds the side filter and tabs. For a UserMenuItem only the
        /// vessel id is recorded. A CrewOnboardParameters also records its fleet overview date and
        /// runs the full load sequence.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // The as cast yields null for any other type, so a CrewOnboardParameters or null
            // parameter also clears the stored menu item.
            _refreshParameter = parameter as UserMenuItem;
            if (_refreshParameter != null)
            {
                // Unlike the next branch, no data load starts here. The id is used by the tab
                // refresh below and by later loads.
                _vesselId = _refreshParameter.Identifier;
            }
            else if (parameter is CrewOnboardParameters refreshParameter)
            {
                _vesselId = refreshParameter.VesselId;
                _fleetOverviewDate = refreshParameter.FleetOverviewDate;
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // One fresh token is shared by every call in this sequence. A call that sees
                    // OperationCanceledException swallows it and keeps its previous result.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();
                    // Account details and currency run together. The header and statistics wait
                    // because they read SelectedTransactionMonth and SelectedAccountDetails, which
                    // GetAccountDetails sets through AsyncSetAccountDetails.
                    await Task.WhenAll(
                          GetAccountDetails(token),
                          GetCrewingOfficeCurrency(token));
                    await GetVesselHeaderDetailAsync(token);
                    await GetVesselHeaderDetail();
                    await GetAllotmentStatistics(token);
                }
            }

            // The side filter and tabs are built only while no side filter exists, so later
            // refreshes only update the vessel or reload data before base.Refresh.
            if (SideFilterView == null)
            {
                SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                // In vessel view the vessel comes from the module's current vessel details,
                // replacing any id taken from the parameter, and the full load sequence runs for
                // it.
                if (IsVesselView)
                {
                    IsVesselSelected = true;
                    if(VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                    {
                        _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                        if(!string.IsNullOrWhiteSpace(_vesselId))
                        {
                            ReleaseCurrentCancelationToken();
                            var token = CreateCurrentCancelationToken();
                            await Task.WhenAll(
                                  GetAccountDetails(token),
                                  GetCrewingOfficeCurrency(token));
                            await GetVesselHeaderDetailAsync(token);
                            await GetVesselHeaderDetail();
                            await GetAllotmentStatistics(token);
                        }
                    }
                    
                    InitialiseTabs(_vesselId);
                }
                else
                {
                    // A parameter means the caller preselected a vessel: the vessel list is
                    // collapsed and the stored menu item becomes SelectedVessel. For a
                    // CrewOnboardParameters, _refreshParameter is null, so SelectedVessel becomes
                    // null and the id already taken from the parameter is kept.
                    if (parameter != null)
                    {
                        SideFilterView = new OnboardCrewVesselListingSideViewModel(NavigationContext, false);
                        SideFilterView.IsVesselsOpen = false;
                        SelectedVessel = _refreshParameter;
                        IsVesselSelected = true;
                        _vesselId = _refreshParameter != null ? _refreshParameter.Identifier : _vesselId;
                    }
                    else
                    {
                        // Without a parameter, a placeholder item of type OBVesselMode is
                        // selected. IsVesselSelected keeps its previous value and no vessel is
                        // loaded.
                        SelectedVessel = new UserMenuItem
                        {
                            UserMenuItemType = UserMenuItemType.OBVesselMode,
                            DisplayText = "Responsibilities"
                        };
                    }

                    // Runs each time the side filter applies: it resolves the chosen vessel, then
                    // repeats the load sequence and refreshes the tabs. The handler is attached
                    // once, because this block runs only while SideFilterView was null.
                    SideFilterView.ApplyFilterAction += async () =>
                    {
                        if (SideFilterView != null)
                        {
                            // First case: a list entry is selected whose type is not fleet,
                            // header, month filter or vessel lookup.
                            if (SideFilterView.Vessels != null
                           && SideFilterView.Vessels.SelectedItem != null
                           && SideFilterView.Vessels.SelectedItem.Entity != null
                           && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleet)
                           && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Header)
                           && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.MonthYearFilter)
                           && !SideFilterView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.VesselLookup))
                            {
                                SideFilterView.IsVesselsOpen = false;

                                // A lookup selection takes precedence over the list entry. Its
                                // display text joins the vessel name and accounting company with "
                                // - ", so a name A and company B give "A - B".
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                                      SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    // The entry still becomes SelectedVessel, but IsVesselSelected
                                    // is true only when its type is Vessel.
                                    IsVesselSelected =
                                        SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else if (SideFilterView.Vessels != null && SideFilterView.VesselLookup != null && SideFilterView.VesselLookup.SelectedItem != null)
                            {
                                SideFilterView.IsVesselsOpen = false;
                                if (SideFilterView.VesselLookup.SelectedItem != null)
                                {
                                    SelectedVessel = new UserMenuItem
                                    {
                                        DisplayText = SideFilterView.VesselLookup.SelectedItem.Entity.VesselName + " - " +
                                                      SideFilterView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                        Identifier = SideFilterView.VesselLookup.SelectedItem.Entity.VesselId,

                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected =
                                        SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                }
                            }
                            else
                            {
                                // Neither selection applies, for example a Fleet entry with no
                                // lookup selection. The summary is cleared, and any list entry
                                // becomes SelectedVessel with its identifier copied into _vesselId
                                // even when blank.
                                VesselSummaryDetails = null;
                                if (SideFilterView.Vessels != null && SideFilterView.Vessels.SelectedItem != null)
                                {
                                    SelectedVessel = SideFilterView.Vessels.SelectedItem.Entity;
                                    IsVesselSelected = SelectedVessel.UserMenuItemType == UserMenuItemType.Vessel;
                                    _vesselId = SelectedVessel.Identifier;
                                }
                            }

                            // Data loads only for an item with a non-blank identifier. Otherwise
                            // the tabs are refreshed with the existing _vesselId.
                            if (SelectedVessel != null && !string.IsNullOrWhiteSpace(SelectedVessel.Identifier))
                            {
                                _vesselId = SelectedVessel.Identifier;

                                if (!string.IsNullOrWhiteSpace(_vesselId))
                                {
                                    ReleaseCurrentCancelationToken();
                                    var token = CreateCurrentCancelationToken();
                                    await Task.WhenAll(
                                          GetAccountDetails(token),
                                          GetCrewingOfficeCurrency(token));
                                    await GetVesselHeaderDetailAsync(token);
                                    await GetVesselHeaderDetail();

                                    await GetAllotmentStatistics(token);
                                }
                            }

                            InitialiseTabs(_vesselId);
                        }
                    };
                }

                InitialiseTabs(_vesselId);

            }

            // Reached on every path, after any awaited loads above have finished.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Use this method in the event if there are many properties that needs to be refreshed
        /// example: if property X is entered then properties Y, X have to be enabled or disabled
        /// as such
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Reading CopyAllotmentCommand, CloseAllotmentCommand and NavigateSelectCrewCommand
            // creates them on first use. Print is raised through its field, so only after
            // something has read PrintAllotmentReportCommand, such as building OtherActions.
            if (CopyAllotmentCommand != null)
            {
                CopyAllotmentCommand.RaiseCanExecuteChanged();
            }
            if (CloseAllotmentCommand != null)
            {
                CloseAllotmentCommand.RaiseCanExecuteChanged();
            }
            if (NavigateSelectCrewCommand != null)
            {
                NavigateSelectCrewCommand.RaiseCanExecuteChanged();
            }
            if (_printAllotmentReportCommand != null)
            {
                _printAllotmentReportCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetCrewingOfficeCurrency(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                await Task.FromResult<object>(null);
            }
            catch (OperationCanceledException)
            {
                //ignored termination as requested before completition
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Reloads header data for the new month with the current token instead of a new one, then
        /// re-matches the month to an account month. When a match exists, AsyncSetAccountDetails
        /// also refreshes the tabs and statistics through RefreshListing(bool).
        /// </summary>
        private async Task FetchMonthData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                var token = GetCurrentCancellationToken();
                await GetVesselHeaderDetailAsync(token);
                await GetVesselHeaderDetail();
            }
            // This runs even without a vessel id. If no account months are loaded,
            // AsyncSetAccountDetails clears TransactionDate and sets both selectable bounds to
            // today.
            SetAccountDetails(true);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Messenger handler. The statistics task is started with the current token and not
        /// awaited, so the handler returns at once.
        /// </summary>
        private void RefreshStats(bool obj)
        {
            var result = GetAllotmentStatistics(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Messenger route to the same confirmation that CloseAllotment shows when no invalid rows
        /// are found.
        /// </summary>
        private void ProceedToClose(bool obj)
        {
            VMService.DialogService.Confirm("Once allotments are closed you cannot submit any more allotments for this month.\nAre you sure you want to continue ?",
                                            (result) =>
                                     {
                                         // The dialog result is a nullable bool, and only an
                                         // explicit yes starts the close. The close task is not
                                         // awaited.
                                         if (result.HasValue && result.Value)
                                         {
                                             var close = CloseAllotmentAsync();
                                         }
                                     });
        }

        /// <summary>
        /// Creates the tab set on the first call. Every call then pushes a fresh parameter snapshot
        /// built from the current fields, so tabs see the state as of this call.
        /// </summary>
        private void InitialiseTabs(object parameter)
        {
            if (Items == null)
            {
                // The details tab gets RaiseCommandChanges as a callback, so changes in its lists
                // can re-evaluate close, whose Can method reads DetailsTab.ConfirmedList.
                DetailsTab = new AllotmentsDetailsTabViewModel(NavigationContext, RaiseCommandChanges);
                Items = new TabCollectionViewModel(
                    NavigationContext,
                    true,
                    DetailsTab,
                    new AuditLogDetailsTabViewModel(NavigationContext));
                // Runs once without arguments right after creation. Every call to this method then
                // uses the parameterised refresh below.
                Items.Refresh();
            }

            // A fleet overview date wins over TransactionDate. Because that field is never
            // cleared, the tabs keep receiving it even after the user picks another month.
            var crewOnboardParameters = new CrewOnboardParameters
            {
                SelectedAccountDetails = SelectedAccountDetails,
                TransactionDate = this._fleetOverviewDate.HasValue ? _fleetOverviewDate.Value : TransactionDate,
                VesselId = _vesselId,
                VesselName = VesselSummaryDetails?.VesselName,
                VesselCurrency = _vesselCurrency,
                OahId = _oAHId,
                AccountDetails = _accountDetails,
                IsAccountopen = _isAccountOpen,
                PayId = this._payId,
                OfficeCurrencies = _officeCurrencies
            };
            Items.Refresh(crewOnboardParameters);
        }

        /// <summary>
        /// Messenger handler registered under this view's ID. It hands the chosen date to the
        /// details tab, or only re-evaluates commands if the tabs do not exist yet.
        /// </summary>
        private void CopyAllotment(DateTime? copyAllotmentDate)
        {

            if (DetailsTab != null)
            {
                DetailsTab.CopyAllotmentDate = copyAllotmentDate;
            }
            RaiseCommandChanges();
        }

        private bool CanCopyAllotment()
        {
            return (SelectedAccountDetails != null && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open);
        }

        private void CopyAllotment()
        {
            // FirstOrDefault returns null if no month is Open, and ActiveMonth is then left
            // empty. The Can method checks only SelectedAccountDetails, not this list. The end
            // bound is one month before the last selectable month, so the current month cannot be
            // the copy source.
            var result = new OnboardCrewingStartParameter()
            {
                ParentId = ID,
                ActiveMonth = _accountDetails.FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open)?.FromDate,
                SelectableEndDate = SelectableEndDate.GetValueOrDefault().AddMonths(-1),
                SelectableStartDate = SelectableStartDate
            };
            // The alert appears when the first open month is the earliest selectable month, for
            // example both in the same month of the same year, leaving nothing earlier to copy
            // from. Only year and month are compared, so days are ignored.
            if (result.ActiveMonth != null && result.SelectableStartDate != null && result.ActiveMonth.Value.Year == result.SelectableStartDate.Value.Year && result.ActiveMonth.Value.Month == result.SelectableStartDate.Value.Month && SelectedAccountDetails != null)
            {
                VMService.DialogService.Alert("No previous months transaction records available.");
            }
            else
            {
                VMService.ModuleNavigationService.OnboardCrewing.CopyAllotmentNavigation(NavigationContext, result);
            }
        }

        /// <summary>
        /// Pushes current parameters into the tabs and starts a statistics reload with the current
        /// token without waiting.
        /// </summary>
        private void RefreshListing(bool result)
        {
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                InitialiseTabs(_vesselId);
                var result1 = GetAllotmentStatistics(GetCurrentCancellationToken());
            }
        }

        private void SetAccountDetails(bool isDateChanged)
        {
            AsyncSetAccountDetails(isDateChanged);
        }

        /// <summary>
        /// Matches the selected month to an account month by month and year only, so a selected
        /// month on the 15th matches an account whose FromDate is the 1st of the same month.
        /// </summary>
        private void AsyncSetAccountDetails(bool isDateChanged)
        {
            if (_accountDetails != null && _accountDetails.Any())
            {
                // The field is written and the change raised by hand. With no match
                // SelectedAccountDetails becomes null, which disables copy and close.
                _selectedAccountDetails =
                          _accountDetails.FirstOrDefault(x => x.FromDate.Month == _selectedTransactionMonth.Month && x.FromDate.Year == _selectedTransactionMonth.Year);
                RaisePropertyChanged(() => SelectedAccountDetails);
                if (_selectedAccountDetails != null)
                {
                    // Open maps to Good, Submitted to Ok, and any other status, Closed included,
                    // to Questionable.
                    StatusKPI = _selectedAccountDetails.AccountStatus == OBAccountStatus.Open ? KPI.Good : (_selectedAccountDetails.AccountStatus == OBAccountStatus.Submitted ? KPI.Ok : KPI.Questionable);
                    _oAHId = _selectedAccountDetails.OahId;
                    // Written through the field, so no change notification is raised for
                    // TransactionDate here.
                    _transactionDate = _selectedAccountDetails.FromDate;
                    this.IsAccountOpen = _selectedAccountDetails.AccountStatus == OBAccountStatus.Open;
                    // Refreshes the tabs and statistics for the matched month. With no match, the
                    // tabs keep their previous parameters.
                    RefreshListing(true);
                    RaiseCommandChanges();
                }
            }
            else
            {
                // No account months: the transaction date is cleared and both selectable bounds
                // fall back to today.
                _oAHId = null;
                TransactionDate = null;
                SelectableStartDate = SelectableEndDate = DateTime.Today;
            }
        }

        /// <summary>
        /// Messenger handler that forwards to the full reload.
        /// </summary>
        private void RefreshAccountDetails(bool obj)
        {
            Refresh();
        }

        /// <summary>
        /// Clears the dirty flag and starts a full reload without awaiting it. Used after a
        /// successful close and by the RefreshAccountDetails message.
        /// </summary>
        private void Refresh()
        {
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

           var result = RefreshListing();
        }

        /// <summary>
        /// Here the summary, the account details and the header view model start together, so the
        /// summary request uses the month selected before GetAccountDetails runs. Statistics wait
        /// for all three.
        /// </summary>
        private async Task RefreshListing()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                await Task.WhenAll(
                        GetVesselHeaderDetailAsync(token),
                        GetAccountDetails(token), GetVesselHeaderDetail());

                await GetAllotmentStatistics(token);
                // The tabs are refreshed last, so their parameters carry the account month chosen
                // by GetAccountDetails.
                InitialiseTabs(_vesselId);
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds the current calendar month as text. The end is the first day plus one month minus
        /// one day, so a 30-day month runs from the 1st to the 30th.
        /// </summary>
        private void GetPeriodAndStatus()
        {
            DateTime monthcheck = DateTime.Today;
            DateTime startMonth = new DateTime(monthcheck.Year, monthcheck.Month, 1);
            var endMonth = startMonth.AddMonths(1).AddDays(-1);
            Period = startMonth.ToString(Constants.ApplicationDateFormat) + " - " + endMonth.ToString(Constants.ApplicationDateFormat);
            StatusKPI = KPI.Ok;
        }

        /// <summary>
        /// Fetches the payroll header summary for the vessel and selected month. On cancellation
        /// the summary stays null, and the previous VesselSummaryDetails and _payId are kept.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync(CancellationToken token)
        {
            OBCrewVesselSummary vesselSummary = null;
            AddIsBusy();
            try
            {
                vesselSummary = await
                                VMService.DataService.VesselOnboardCrewService.GetOnboardPayrollHeaderDetails(
                                _vesselId, SelectedTransactionMonth, token);
            }
            catch (OperationCanceledException)
            {
                //ignored termination as requested before completition
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSummary != null)
            {
                VesselSummaryDetails = new OBCrewVesselSummaryViewModel(vesselSummary, NavigationContext);

                // Kept in a field so the navigation and tab parameters read it from one place.
                this._payId = VesselSummaryDetails.PayId;
            }
        }

        /// <summary>
        /// Creates the header view model once and reuses it, pointing it at the current vessel
        /// before each refresh. It takes no token, so it is outside the cancellation used by the
        /// other loads.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Requests payroll account months for the vessel and derives from them the selectable
        /// range, the currency, the OAH id and the transaction month.
        /// </summary>
        private async Task GetAccountDetails(CancellationToken token)
        {
            // Replaced before the await, so readers during the load see an empty list.
            _accountDetails = new List<AccountStatusDetail>();
            List<AccountStatusDetail> data = null;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(
                           new AccountStatusDetailRequest
                           {
                               VesselId = _vesselId,
                               AccountType = new List<OBAccountType> { OBAccountType.Payroll }
                           },
                           token);
            }
            catch (OperationCanceledException)
            {
                //ignored termination as requested before completition
            }
            finally
            {
                RemoveIsBusy();
            }
            // When nothing usable comes back (null, cancelled or no Payroll rows), the else branch
            // resets the dates to today.
            if (data != null && data.Any(x => x.AccountType == OBAccountType.Payroll))
            {
                _accountDetails.AddRange(data.Where(x => x.AccountType == OBAccountType.Payroll));

                // Start is the earliest FromDate and end is the ToDate of the latest-starting
                // month.
                this.SelectableStartDate = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().FromDate;
                this.SelectableEndDate =  _accountDetails.OrderByDescending(x => x.FromDate).FirstOrDefault().ToDate;

                // The first row in service order supplies the id. AsyncSetAccountDetails later
                // replaces it with the matched month's id.
                _oAHId = _accountDetails.FirstOrDefault().OahId;

                // The first Open or Submitted row, in the order returned, sets the currency and
                // month. Otherwise the earliest month does. For rows Closed, Open, Submitted in
                // that order, the Open row is picked.
                if (_accountDetails.Any(x => x.AccountStatus == OBAccountStatus.Open ||
                                             x.AccountStatus == OBAccountStatus.Submitted))
                {
                    VesselCurrency = _accountDetails.FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open ||
                                                     x.AccountStatus == OBAccountStatus.Submitted).AccountCurrency;
                    // Writing the field and raising the change by hand avoids the setter, which
                    // would start FetchMonthData and clear the dirty flag.
                    _selectedTransactionMonth = _accountDetails.FirstOrDefault(x => x.AccountStatus == OBAccountStatus.Open ||
                                                                    x.AccountStatus == OBAccountStatus.Submitted).FromDate;
                    RaisePropertyChanged(() => SelectedTransactionMonth);
                }
                else
                {
                    VesselCurrency = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().AccountCurrency;
                    _selectedTransactionMonth = _accountDetails.OrderBy(x => x.FromDate).FirstOrDefault().FromDate;
                    RaisePropertyChanged(() => SelectedTransactionMonth);
                }
                // A fleet overview date overrides both choices above.
                if (this._fleetOverviewDate.HasValue)
                {
                    _selectedTransactionMonth = this._fleetOverviewDate.Value;
                    RaisePropertyChanged(() => SelectedTransactionMonth);
                }
                // TransactionDate takes the date part of the month. SetAccountDetails then matches
                // the month and, on a match, refreshes the tabs and statistics.
                TransactionDate = SelectedTransactionMonth.Date;
                SetAccountDetails(false);
            }
            else
            {
                _oAHId = null;
                // The chained assignment sets both bounds, the transaction date and the month to
                // today. Only the month's change is raised by hand, and the bounds notify through
                // their setters.
                SelectableStartDate = SelectableEndDate = _transactionDate = _selectedTransactionMonth = DateTime.Today;
                RaisePropertyChanged(() => SelectedTransactionMonth);
            }
        }

        /// <summary>
        /// Assigns the field as well as returning it, so the lazy property ends up holding the same
        /// group.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.Menu.MenuItemGroup CreateOtherActions()
        {
            _otherActions = new MenuItemGroup("Other Actions");
            // Reading PrintAllotmentReportCommand here creates the print command.
            MenuItem printAllotmentReport = new MenuItem("Print", "Print", "PrintGeometry", PrintAllotmentReportCommand)
            {
                DisplaySize = Common.ViewModel.Menu.DisplaySize.Compact
            };
            _otherActions.Items.Add(printAllotmentReport);
            return _otherActions;
        }

        /// <summary>
        /// Each item is added only when its security key grants permission, so the group can be
        /// empty. When all are granted, the order is close, copy, extra allotment.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.Menu.MenuItemGroup CreateExtraAllotment()
        {
            _addExtraAllotment = new MenuItemGroup("Actions");

            if (this.VMService.ModuleService.GetSecurityKey("OnboardCrewing", "F8BD88F5-AADF-4471-907B-8F81A7EBC300").Permission)
            {
                MenuItem btnNavigateClose = new MenuItem("Close Allotments", "Close Allotments", "CloseAllotmentGeometry", this.CloseAllotmentCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.Compact
                };
                _addExtraAllotment.Items.Add(btnNavigateClose);
            }

            if (this.VMService.ModuleService.GetSecurityKey("OnboardCrewing", "EA16CAF7-DA66-4883-9879-90779D2CB223").Permission)
            {
                // The command is set in the initialiser, while the constructor argument is null.
                MenuItem navigateCopy = new MenuItem("Copy Allotments", "Copy Allotments", "CopyGeometry", null)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.Compact,
                    Command = CopyAllotmentCommand
                };
                _addExtraAllotment.Items.Add(navigateCopy);
            }

            if (this.VMService.ModuleService.GetSecurityKey("OnboardCrewing", "E6053457-A40D-45F2-AC4A-1260845536E6").Permission)
            {
                // The Extra Allotment item uses the select crew command, so it opens crew
                // selection for the selected month.
                MenuItem btnNavigateToSelectCrew = new MenuItem("Extra Allotment", "Extra Allotment", "PlusGeometry", this.NavigateSelectCrewCommand)
                {
                    DisplaySize = Common.ViewModel.Menu.DisplaySize.Compact
                };
                _addExtraAllotment.Items.Add(btnNavigateToSelectCrew);
            }

            return _addExtraAllotment;
        }

        private bool CanNavigateToAddExtraAllotment()
        {
            return this.IsAccountOpen;
        }

        /// <summary>
        /// Sends vessel and pay id with IsFromAllotment set.
        /// </summary>
        private void NavigateToAddExtraAllotment()
        {
            this.VMService.ModuleNavigationService.OnboardCrewing.AddAllotmentNavigation(
                NavigationContext, new OnboardCrewingStartParameter
                {
                    VesselId = _vesselId,
                    IsFromAllotment = true,
                    PayId = this._payId
                });
        }

        private bool CanSelectCrew()
        {
            return this.IsAccountOpen;
        }

        /// <summary>
        /// Sends the vessel, the selected month and the pay id as they are when the command runs.
        /// </summary>
        private void SelectCrew()
        {
            this.VMService.ModuleNavigationService.OnboardCrewing.NavigateSelectCrew(
                NavigationContext, new OnboardCrewingStartParameter
                {
                    VesselId = _vesselId,
                    SelectedMonth = SelectedTransactionMonth,
                    PayId = this._payId
                });
        }
        
        /// <summary>
        /// Before closing, confirmed rows whose status is not ApprovalPending are shown in the
        /// invalid allotment view. Failing that, fixed allotments are shown with the fixed flag
        /// set. Only when neither exists is the user asked to confirm.
        /// </summary>
        private void CloseAllotment()
        {
            if (DetailsTab != null && DetailsTab.ConfirmedList != null && DetailsTab.ConfirmedList.Any(x => x.TransactionStatus != OBTransactionStatus.ApprovalPending))
            {
                List<OBCrewAllotmentDetailEntityViewModel> confirmPendingList = new List<OBCrewAllotmentDetailEntityViewModel>(DetailsTab.ConfirmedList.Where(x => x.TransactionStatus != OBTransactionStatus.ApprovalPending).ToList());
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToInvalidAllotmentView(NavigationContext, confirmPendingList, _vesselCurrency, false, false, this.SelectedTransactionMonth);
            }
            else if (DetailsTab != null && DetailsTab.AllotmentList != null && DetailsTab.AllotmentList.Any(x => x.IsFixedAllotment == true))
            {
                // IsFixedAllotment is nullable, and null counts as not fixed.
                List<OBCrewAllotmentDetailEntityViewModel> fixedAllotmentList = new List<OBCrewAllotmentDetailEntityViewModel>(DetailsTab.AllotmentList.Where(x => x.IsFixedAllotment.GetValueOrDefault() == true));
                // The fifth argument is true only in this call, marking the fixed allotment case.
                VMService.ModuleNavigationService.OnboardCrewing.NavigateToInvalidAllotmentView(NavigationContext, fixedAllotmentList, _vesselCurrency, false, true, this.SelectedTransactionMonth);
            }
            else
            {
                VMService.DialogService.Confirm("Once allotments are closed you cannot submit any more allotments for this month.\nAre you sure you want to continue ?",
                    (result) =>
                    {
                        if (result.HasValue && result.Value)
                        {
                            var close = CloseAllotmentAsync();
                        }
                    });
            }
        }

        /// <summary>
        /// Submits the close for the matched account month and branches on the reply: success with
        /// no rows, rows naming problem allotments, or anything else.
        /// </summary>
        private async Task CloseAllotmentAsync()
        {
            // While _oAHId is blank, for example before any account month has been matched, this
            // returns without any message.
            if (!string.IsNullOrWhiteSpace(_oAHId))
            {
                UpdateResponse<List<OBCrewAllotmentDetailResponse>> result = null;
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    result = await
                             VMService.DataService.VesselOnboardCrewService.
                             SubmitAllotmentDetail(_oAHId, false, token);
                }
                catch (OperationCanceledException)
                {
                    //ignored termination as requested before completition
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Success with a null Result means no allotment was rejected.
                if (result!=null && result.OperationSuccess && result.Result == null)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information,
                                                           "Allotments - " + this.SelectedTransactionMonth.ToString(Constants.ApplicationMonthYearDateFormat) + " closed successfully.");

                    // Tells the landing page to refresh, then reloads this page without awaiting.
                    Messenger.Default.Send<bool>(true, "RefreshLandingPage");
                    Refresh();
                }
                else if (result != null && result.Result != null && result.Result.Any() &&
                         DetailsTab != null)
                {
                    // Each returned row is matched to a confirmed row by crew and account id, both
                    // non-blank. Unmatched rows are dropped, so the invalid view can open with
                    // fewer rows than the service returned, or with none.
                    List<OBCrewAllotmentDetailEntityViewModel> invalidAllotment =
                        new List<OBCrewAllotmentDetailEntityViewModel>();
                    foreach (var confirmAllotment in result.Result)
                    {
                        if (DetailsTab.ConfirmedList.Any(x => !string.IsNullOrWhiteSpace(x.CrewId)
                                                              && !string.IsNullOrWhiteSpace(x.AccountId)
                                                              && x.CrewId.Equals(confirmAllotment.CrewId)
                                                              && x.AccountId.Equals(confirmAllotment.AccountId)))
                        {
                            var validAllotment =
                                DetailsTab.ConfirmedList.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.CrewId)
                                                                             && !string.IsNullOrWhiteSpace(x.AccountId)
                                                                             && x.CrewId.Equals(
                                                                                 confirmAllotment.CrewId)
                                                                             && x.AccountId.Equals(
                                                                                 confirmAllotment.AccountId));
                            if (validAllotment != null)
                            {
                                // Combines the service row with display fields from the matching
                                // confirmed row.
                                var entity = CreateEntity(confirmAllotment, validAllotment);
                                invalidAllotment.Add(entity);
                            }
                        }
                    }

                    VMService.ModuleNavigationService.OnboardCrewing.NavigateToInvalidAllotmentView(
                        NavigationContext,
                        invalidAllotment, _vesselCurrency, false, false, this.SelectedTransactionMonth);
                }
                else
                {
                    // Covers a failed or cancelled submit, a reply with rows while DetailsTab is
                    // null, and a success reply whose Result is an empty list rather than null.
                    // The last menu item refresh is repeated.
                    await RefreshAsync(_refreshParameter);
                }
            }
        }

        /// <summary>
        /// Starts from the service row and copies crew, rank, bank, amount, date and status fields
        /// from the on-screen row.
        /// </summary>
        private OBCrewAllotmentDetailEntityViewModel CreateEntity(OBCrewAllotmentDetailResponse confirmAllotment, OBCrewAllotmentDetailResponseViewModel validAllotment)
        {
            OBCrewAllotmentDetailEntityViewModel entity = new OBCrewAllotmentDetailEntityViewModel(confirmAllotment, NavigationContext)
            {
                CrewFirstName = validAllotment.CrewFirstName,
                CrewMiddleName = validAllotment.CrewMiddleName,
                CrewLastName = validAllotment.CrewLastName,
                RankDescription = validAllotment.RankDescription,
                RankShortCode = validAllotment.RankShortCode,
                RankSequenceNumber = validAllotment.RankSequenceNumber,
                BankBranch = validAllotment.BankBranch,
                BeneficiaryAccountName = validAllotment.BeneficiaryAccountName,
                BeneficiaryBank = validAllotment.BeneficiaryBank,
                Amount = validAllotment.Amount,
                AccountNumber = validAllotment.AccountNumber,
                IsFixedAllotment = validAllotment.IsFixedAllotment,
                SignOffDate = validAllotment.SignOffDate,
                SignOnDate = validAllotment.SignOnDate,
                TransactionStatus = validAllotment.TransactionStatus,
                LastAmount = validAllotment.LastAmount,
            };
            // The full name must be built before the merged cell check below reads it.
            entity.SetCrewFullName();
            if (!string.IsNullOrWhiteSpace(entity.CrewFullName))
            {
                entity.CrewNameMergedCellValue = new MergedCellValueViewModel(entity.CrewId, entity.CrewFullName, MergeCellValueStyleType.GridCellCrewName);
            }
            if (!string.IsNullOrWhiteSpace(entity.RankShortCode))
            {
                entity.CrewRankMergedCellValue = new MergedCellValueViewModel(entity.CrewId, entity.RankShortCode, MergeCellValueStyleType.GridCellRank);
            }
            // Nationality is not among the copied fields, so this cell is created only when
            // Nationality is non-blank after construction.
            if (!string.IsNullOrWhiteSpace(entity.Nationality))
            {
                entity.CrewNationalityMergeCellValue = new MergedCellValueViewModel(entity.CrewId, entity.Nationality, MergeCellValueStyleType.GridCellNationality);
            }
            return entity;
        }

        /// <summary>
        /// Requires a clean context, a vessel, at least one confirmed row, and an account month
        /// that is Open, or Submitted when IsVesselView is false. A Submitted month can therefore
        /// be closed only outside vessel view.
        /// </summary>
        private bool CanCloseAllotment()
        {
            return NavigationContext != null
                   && !NavigationContext.IsDirty
                   && !string.IsNullOrWhiteSpace(_vesselId)
                   && (SelectedAccountDetails != null )
                   && (SelectedAccountDetails.AccountStatus == OBAccountStatus.Open || (!IsVesselView && SelectedAccountDetails.AccountStatus == OBAccountStatus.Submitted))
                   && DetailsTab != null
                   && DetailsTab.ConfirmedList != null
                   && DetailsTab.ConfirmedList.ItemsCount > 0;
        }

        /// <summary>
        /// Loads statistics for the vessel and selected month. With a blank vessel id no request is
        /// sent but the busy counter is still raised and lowered, and the previous statistics stay.
        /// </summary>
        private async Task GetAllotmentStatistics(CancellationToken token)
        {
            OBAllotmentStats result = null;
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    var request = new OBCrewAllotmentDetailRequest
                    {
                        VesselId = _vesselId,
                        TransactionMonth = SelectedTransactionMonth,
                        IsHistoric =
                            SelectedAccountDetails?.AccountStatus == OBAccountStatus.Closed,
                    };
                    result = await VMService.DataService.VesselOnboardCrewService.GetOBAllotmentStats(request,
                                                                                                       token);
                }
            }
            catch (OperationCanceledException)
            {
                //ignored termination as requested before completition
            }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                AllotmentStatiticsData = new OBAllotmentStatsViewModel(result, NavigationContext);
            }
        }

        private bool CanPrintAllotmentReport()
        {
            if (!string.IsNullOrWhiteSpace(this._vesselId) && this.SelectedTransactionMonth != null)
            {
                return true;
            }
            return false;

        }

        /// <summary>
        /// The report dialog gets the Payroll account type and the allotment summary report id as
        /// key values, plus the selectable range and the selected month. OahId and ReportName are
        /// left null.
        /// </summary>
        private void PrintAllotmentReport()
        {
            var result = new OnboardCrewingStartParameter()
            {
                VesselId = _vesselId,
                OahId = null,
                AccountTypeId = EnumsHelper.GetKeyValue(OBAccountType.Payroll),
                ReportId = EnumsHelper.GetKeyValue(Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.AllotmentSummary),
                SelectableStartDate = SelectableStartDate,
                SelectableEndDate = SelectableEndDate,
                SelectedMonth = this.SelectedTransactionMonth,
                ReportName = null,
                ReportPopupTitle = "Allotment Summary",
                IsHistoricAllotment = this.IsAccountOpen
            };
            VMService.ModuleNavigationService.OnboardCrewing.NavigateCrewOnboardReportDialogView(NavigationContext, result);
        }

        /// <summary>
        ///     Dispose anything that is no longer needed
        /// </summary>
        public override void Cleanup()
        {
            // The four messenger handlers are removed first, with the same tokens used in the
            // constructor, so no message reaches this instance during teardown.
            Messenger.Default.Unregister<bool>(this, "ProceedToCloseToken", ProceedToClose);
            Messenger.Default.Unregister<DateTime?>(this, ID, CopyAllotment);
            Messenger.Default.Unregister<bool>(this, "RefreshAccountDetails", RefreshAccountDetails);
            Messenger.Default.Unregister<bool>(this, "RefreshStats", RefreshStats);
            if (_officeCurrencies != null)
            {
                _officeCurrencies.Clear();
                _officeCurrencies = null;
            }
            if (_copyAllotmentCommand != null)
            {
                _copyAllotmentCommand = null;
            }
            if (_closeAllotmentCommand != null)
            {
                _closeAllotmentCommand = null;
            }
            if (_navigateAddExtraAllotmentCommand != null)
            {
                _navigateAddExtraAllotmentCommand = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }
            // Child view models are cleaned up before their references are dropped.
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }

            if (SideFilterView != null)
            {
                SideFilterView.Cleanup();
                SideFilterView = null;
            }

            if (DetailsTab != null)
            {
                DetailsTab.Cleanup();
                DetailsTab = null;
            }
            if (_accountDetails != null)
            {
                // Emptied but kept as a list, so later reads see no months rather than null.
                _accountDetails.Clear();
            }

            if (_refreshParameter != null)
            {
                _refreshParameter = null;
            }

            if (_addExtraAllotment != null)
            {
                _addExtraAllotment.Cleanup();
                _addExtraAllotment = null;
            }

            if (_selectedAccountDetails != null)
            {
                _selectedAccountDetails = null;
            }

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (AllotmentStatiticsData != null)
            {
                AllotmentStatiticsData.Cleanup();
                AllotmentStatiticsData = null;
            }

            _navigateSelectCrewCommand = null;

            _printAllotmentReportCommand = null;

            // The base cleanup runs last, after all state held here has been released.
            base.Cleanup();
        }

        #endregion Methods
    }
}
