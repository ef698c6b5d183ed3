/*
 * Drives a screen that queues an outstanding sales invoice report. The user picks a scope
 * (company, fleet, office or all companies), an invoice status view (as-at date, date range or all
 * outstanding), dates and an output format. Initialise fills the choice lists and lookups, loads
 * offices, and then registers the validation rules. Choosing a scope or a status view sets
 * visibility flags, and those flags decide which rules apply and which values reach the report.
 * Print validates, loads the report definition, fills its parameters, queues the request and
 * broadcasts the returned request id so the download can be picked up.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Holds the filter state for one report run. Its visibility flags are the single switch read
    /// by validation, by the name shown on the report, and by the date parameters.
    /// </summary>
    public class OutstandingSalesInvoiceCyvoFenViewModel : BaseNavigationViewModel
    {
        #region Property variables
        /// <summary>
        /// Id returned by InitiateReportRequest. SendRequestMessenger reads it, so it must be
        /// assigned before that message is built.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// The format flags are checked by PrintReport in the order Excel, then Word, then PDF. If
        /// more than one is true, Excel wins. Initialise turns PDF on by default.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private List<SalesInvoiceStatusViewCategory> _clientInvoiceStatusList;
        private SalesInvoiceStatusViewCategory _selectedClientInvoiceStatus;
        private bool _areFromToDatesVisible;
        /// <summary>
        /// Cache of ledger status codes filled once by GetClientInvoiceStatusDetails. It stays null
        /// after a cancelled or empty load, so the next request tries the service again.
        /// </summary>
        private List<InvoiceLedgerStatusCodeViewModel> _clientInvoiceStatusCategoryList;
        /// <summary>
        /// Subset of the cached codes that matches the current status view, built by
        /// ShowClientInvoiceStatusDetails.
        /// </summary>
        private List<InvoiceLedgerStatusCodeViewModel> _selectedclientInvoiceStatusCategoryList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _asAtDate;
        private IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> _typeList;
        /// <summary>
        /// Starts at the enum's default value. The setter only reacts to changes, so Initialise
        /// applies visibility for this starting value explicitly.
        /// </summary>
        private OutstandingSalesInvoiceReportEnum _selectedType;
        private SpecialisedObservableCollection<ManagementVesselDetail> _localCompanyList;
        private VesselLookupControlViewModel _vesselLookupControl;
        public FleetLookupControlViewModel _fleetLookup;
        private LookupViewModel _selectedFleet;
        private List<LookupViewModel> _officeList;
        private LookupViewModel _selectedOffice;
        public VesselChartInfoCollectionViewModel _vesselChartList;
        /// <summary>
        /// At most one of these four flags is true after SetLookupVisibility runs for a known
        /// scope. IsOfficeDropdownVisible is backed by _isOfficeLookupVisible.
        /// </summary>
        private bool _isCompanyLookupVisible;
        private bool _isOfficeLookupVisible;
        private bool _isFleetLookupVisible;
        private bool _isCompaniesLookupVisible;

        #endregion

        #region Public properties
        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => IsPDF, ref _isPDF, value);
        }

        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }

        public bool IsWord
        {
            get => _isWord;
            set => Set(() => IsWord, ref _isWord, value);
        }

        public List<SalesInvoiceStatusViewCategory> ClientInvoiceStatusList
        {
            get => _clientInvoiceStatusList;
            set => Set(() => ClientInvoiceStatusList, ref _clientInvoiceStatusList, value);
        }

        /// <summary>
        /// The visibility check runs after every assignment, even when Set reports no change.
        /// DateRange and AllOutstanding show the from/to dates. AsAtDate hides them. Any other
        /// value leaves the current visibility as it was.
        /// </summary>
        public SalesInvoiceStatusViewCategory SelectedClientInvoiceStatus
        {
            get
            {
                return _selectedClientInvoiceStatus;
            }
            set
            {
                Set(() => SelectedClientInvoiceStatus, ref _selectedClientInvoiceStatus, value);
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.DateRange
                    || SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.AllOutstanding)
                {
                    AreFromToDatesVisible = true;
                }
                else if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.AsAtDate)
                {
                    AreFromToDatesVisible = false;
                }
            }
        }

        /// <summary>
        /// True means the from/to dates are required and sent, and the as-at date is ignored. False
        /// means the reverse.
        /// </summary>
        public bool AreFromToDatesVisible
        {
            get => _areFromToDatesVisible;
            set => Set(() => AreFromToDatesVisible, ref _areFromToDatesVisible, value);
        }

        public List<InvoiceLedgerStatusCodeViewModel> SelectedclientInvoiceStatusCategoryList
        {
            get => _selectedclientInvoiceStatusCategoryList;
            set => Set(() => SelectedclientInvoiceStatusCategoryList, ref _selectedclientInvoiceStatusCategoryList, value);
        }

        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }

        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        public DateTime? AsAtDate
        {
            get => _asAtDate;
            set => Set(() => AsAtDate, ref _asAtDate, value);
        }

        /// <summary>
        /// Uses the global group currency in upper case when it is present and not blank. Otherwise
        /// it falls back to the USD key value. For example, a setting of "eur" yields "EUR", and a
        /// missing settings object yields the USD value.
        /// </summary>
        public string GroupCurrency 
        {
            get
            {
                var groupCurrency = CurrencyConstants.USD.GetKeyValue();
                return VMService.ModuleService.GlobalSettings != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.GlobalSettings.GroupCurrency) ? VMService.ModuleService.GlobalSettings.GroupCurrency.ToUpper() : groupCurrency;
            } 
        }
        #endregion
        public IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> TypeList
        {
            get => _typeList;
            set => Set(() => TypeList, ref _typeList, value);
        }
        /// <summary>
        /// Visibility is recomputed only when Set reports that the value actually changed.
        /// </summary>
        public OutstandingSalesInvoiceReportEnum SelectedType
        {
            get => _selectedType;
            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    SetLookupVisibility(_selectedType);
                }
            }
        }
        public SpecialisedObservableCollection<ManagementVesselDetail> LocalCompanyList
        {
            get => _localCompanyList;
            set => Set(() => LocalCompanyList, ref _localCompanyList, value);
        }
        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }
        public FleetLookupControlViewModel FleetLookup
        {
            get => _fleetLookup;
            set => Set(() => FleetLookup, ref _fleetLookup, value);
        }
        public LookupViewModel SelectedFleet
        {
            get => _selectedFleet;
            set => Set(() => SelectedFleet, ref _selectedFleet, value);
        }
        public List<LookupViewModel> OfficeList
        {
            get => _officeList;
            set => Set(() => OfficeList, ref _officeList, value);
        }
        public LookupViewModel SelectedOffice
        {
            get => _selectedOffice;
            set => Set(() => SelectedOffice, ref _selectedOffice, value);
        }
        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get => _vesselChartList;
            set => Set(() => VesselChartList, ref _vesselChartList, value);
        }
        public bool IsCompanyLookupVisible
        {
            get => _isCompanyLookupVisible;
            set => Set(() => IsCompanyLookupVisible, ref _isCompanyLookupVisible, value);
        }
        public bool IsOfficeDropdownVisible
        {
            get => _isOfficeLookupVisible;
            set => Set(() => IsOfficeDropdownVisible, ref _isOfficeLookupVisible, value);
        }
        public bool IsFleetLookupVisible
        {
            get => _isFleetLookupVisible;
            set => Set(() => IsFleetLookupVisible, ref _isFleetLookupVisible, value);
        }
        public bool IsCompaniesLookupVisible
        {
            get => _isCompaniesLookupVisible;
            set => Set(() => IsCompaniesLookupVisible, ref _isCompaniesLookupVisible, value);
        }
        #region Commands
        /// <summary>
        /// Each command is created lazily on first read and then cached. Cleanup nulls these
        /// fields, so a later read would build a new command.
        /// </summary>
        private RelayCommand _printCommand;
        private RelayCommand _vesselChartsDetailsCommand;
        private RelayCommand _fetchLocalComapnyListCommand;
        private RelayCommand _showClientInvoiceStatusDetailsCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public RelayCommand VesselChartsDetailsCommand
        {
            get
            {
                return _vesselChartsDetailsCommand ?? (_vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList));
            }
        }

        /// <summary>
        /// Wired to the local company load. Nothing else in this class calls FetchLocalComapnyList.
        /// </summary>
        public RelayCommand FetchLocalComapnyListCommand => _fetchLocalComapnyListCommand ?? (_fetchLocalComapnyListCommand = new RelayCommand(FetchLocalComapnyList));

        public RelayCommand ShowClientInvoiceStatusDetailsCommand 
        {
            get => _showClientInvoiceStatusDetailsCommand ?? (_showClientInvoiceStatusDetailsCommand = new RelayCommand(ShowClientInvoiceStatusDetails));
        } 
        #endregion

        /// <summary>
        /// Passes the screen title twice and no extra argument to the navigation base.
        /// </summary>
        public OutstandingSalesInvoiceCyvoFenViewModel() : base("Outstanding Sales Invoice CyvoFen", "Outstanding Sales Invoice CyvoFen", null)
        {

        }

        /// <summary>
        /// Initialise method, set defalut values
        /// </summary>
        protected async override void Initialise()
        {
            // PDF is the default output, so Print produces a file even if the user never picks a
            // format.
            IsPDF = true;
            // The office list starts empty so that GetOfficeList can append the fetched offices to
            // it.
            OfficeList = new List<LookupViewModel>();
            // Only three of the status view values are offered, and these are exactly the three
            // handled by the setter and by ShowClientInvoiceStatusDetails.
            ClientInvoiceStatusList = EnumsHelper.GetValues<SalesInvoiceStatusViewCategory>().Where(s => s == SalesInvoiceStatusViewCategory.AllOutstanding || s == SalesInvoiceStatusViewCategory.AsAtDate
                                            || s == SalesInvoiceStatusViewCategory.DateRange).ToList();

            // Assigned through the property so its setter hides the from/to dates, leaving the
            // as-at date as the required one.
            SelectedClientInvoiceStatus = SalesInvoiceStatusViewCategory.AsAtDate;
            VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);
            LocalCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);
            TypeList = EnumsHelper.GetEnumDataSource<OutstandingSalesInvoiceReportEnum>();
            // Needed because SelectedType was never assigned, so its setter has not yet set any
            // lookup flag.
            SetLookupVisibility(SelectedType);
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, null, false, false, false, true);
            // Searches all fleets of the four listed types. Every selection change is routed to
            // FleetLookupSelectedItemChanged, which keeps SelectedFleet and the chart list in
            // step.
            FleetLookup = new FleetLookupControlViewModel(
                 NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest()
                 {
                     SearchRequestType = SearchFleetRequestType.AllFleets,
                     FleetTypes = new List<FleetType>
                     {
                         DataServices.Shared.Enumerations.Common.FleetType.AZF,
                         DataServices.Shared.Enumerations.Common.FleetType.LocalFleet,
                         DataServices.Shared.Enumerations.Common.FleetType.Management,
                         DataServices.Shared.Enumerations.Common.FleetType.OtherFleet
                     }
                 });
            // The office load is awaited before the rules are added and before base
            // initialisation. The method is async void, so its caller does not wait for any of
            // this.
            await GetOfficeList();
            AddValidationRules();
            base.Initialise();
        }

        /// <summary>
        /// Add validation rules
        /// </summary>
        private void AddValidationRules()
        {
            // Each rule returns an error message or null. Every rule is gated on a visibility
            // flag, so a hidden control can never block printing.
            AddPropertyValidation(() => VesselLookupControl, () =>
            {
                // A null VesselLookupControl yields no error. Only a present control with no
                // selection fails.
                return IsCompanyLookupVisible && VesselLookupControl != null && VesselLookupControl.SelectedItem == null ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => FleetLookup, () =>
            {
                return IsFleetLookupVisible && FleetLookup != null && FleetLookup.SelectedItem == null ? "Fleet is missing." : null;
            });

            AddPropertyValidation(() => SelectedOffice, () =>
            {
                return IsOfficeDropdownVisible && SelectedOffice == null ? "Office is missing" : null;
            });

            // A blank From date is reported first. The order check runs only when both dates are
            // set and compares dates without time. For example, From 18:00 and To 09:00 on the
            // same day passes, while a From one day after To fails in both this rule and the To
            // rule.
            AddPropertyValidation(() => FromDate, () =>
            {
                string errorMsg = null;
                if (AreFromToDatesVisible && !FromDate.HasValue)
                {
                    errorMsg = "From date cannot be blank.";
                }
                else
                {
                    if (AreFromToDatesVisible && FromDate.HasValue && ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                    {
                        errorMsg = "From Date should be less than or equal to To Date.";
                    }
                }
                return errorMsg;
            });

            // Mirrors the From date rule so that an inverted range flags both fields.
            AddPropertyValidation(() => ToDate, () =>
            {
                string errorMsg = null;
                if (AreFromToDatesVisible && !ToDate.HasValue)
                {
                    errorMsg = "To date cannot be blank.";
                }
                else
                {
                    if (AreFromToDatesVisible && FromDate.HasValue && ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                    {
                        errorMsg = "To date should be greater than or equal to From date";
                    }
                }
                return errorMsg;
            });

            AddPropertyValidation(() => AsAtDate, () =>
            {
                // Required only when the from/to dates are hidden, which is the AsAtDate view.
                return !AreFromToDatesVisible && !AsAtDate.HasValue ? "As at date is missing." : null;
            });
        }

        /// <summary>
        /// Sets Lookup visibility based on the select type
        /// </summary>
        /// <param name="SelectedType"></param>
        public void SetLookupVisibility(OutstandingSalesInvoiceReportEnum SelectedType)
        {
            // The parameter shadows the SelectedType property, so the switch reads the argument.
            // An enum value not listed here leaves all four flags unchanged.
            switch (SelectedType)
            {
                case OutstandingSalesInvoiceReportEnum.Company:
                    IsCompanyLookupVisible = true;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = false;
                    IsCompaniesLookupVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.Fleet:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = true;
                    IsOfficeDropdownVisible = false;
                    IsCompaniesLookupVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.Office:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = true;
                    IsCompaniesLookupVisible = false;
                    break;
                case OutstandingSalesInvoiceReportEnum.AllCompanies:
                    IsCompanyLookupVisible = false;
                    IsFleetLookupVisible = false;
                    IsOfficeDropdownVisible = false;
                    IsCompaniesLookupVisible = true;
                    break;
            }
        }

        /// <summary>
        /// FleetLookup Selected Item Changed
        /// </summary>
        /// <param name="selectedFleet"></param>
        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            // Stored even when null, so PrintReport sends no fleet id after the selection is
            // cleared.
            SelectedFleet = selectedFleet;

            if (SelectedFleet != null)
            {
                // A fleet with an empty Identifier leaves the chart list's FleetId as it was and
                // does not refresh it.
                if (!string.IsNullOrEmpty(SelectedFleet.Identifier))
                {
                    VesselChartList.FleetId = SelectedFleet.Identifier;
                    GetVesselChartList();
                }
            }
            else
            {
                // Clearing the fleet resets the chart filter without triggering a refresh.
                VesselChartList.FleetId = null;
            }

        }

        /// <summary>
        /// Gets LocalCompanyList async
        /// </summary>
        /// <returns></returns>
        private async void FetchLocalComapnyList()
        {
            // async void wrapper so the RelayCommand can start the load without awaiting it.
            await FetchLocalComapnyListAsync();
        }

        /// <summary>
        /// Fetches the Local company list
        /// </summary>
        /// <returns></returns>
        private async Task FetchLocalComapnyListAsync()
        {
            if (LocalCompanyList != null)
            {
                // Clears the existing entries before loading, so the list never holds results from
                // two fetches.
                LocalCompanyList.Cleanup();
            }
            //Get Filter for Vessel Name    
            List<ManagementVesselDetail> managementCompany = null;

            // Asks for a quick search across all companies, including vessels that are not
            // currently in management.
            var vesselFilter = new ManagementVesselFilter()
            {
                VesselName = "%",
                AccountingCompanyId = "%",
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
                IsFetchForAllLocalCompanies = false,
                IsFetchForAllCompanies = true
            };

            // Replaces the shared token before the call so this load runs under a fresh one.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // The busy state is set on the list itself, not on the whole view model.
            LocalCompanyList.AddIsBusy();
            try
            {
                managementCompany = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            // After a cancellation the list stays empty, because the cancellation is swallowed and
            // nothing is added.
            if (managementCompany != null)
            {
                LocalCompanyList.AddRange(managementCompany);
            }
            LocalCompanyList.RemoveIsBusy();
        }

        /// <summary>
        /// Gets the office list
        /// </summary>
        /// <returns></returns>
        private async Task GetOfficeList()
        {
            // Fetches offices of both the Office and HeadOffice types, then wraps each in a
            // LookupViewModel bound to this navigation context.
            List<Lookup> getOfficeList = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                getOfficeList = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum>() { CompanyTypeEnum.Office, CompanyTypeEnum.HeadOffice }, cancelToken);
            }
            catch (OperationCanceledException)
            { }
            if (getOfficeList != null)
            {
                // Concat builds a new list, so assigning it through the property raises a change
                // notification for the dropdown.
                OfficeList = OfficeList.Concat(getOfficeList.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Gets Vessel Chart list
        /// </summary>
        private void GetVesselChartList()
        {
            // Does nothing when the chart list has not been created or has already been cleaned
            // up.
            if (VesselChartList != null)
            {
                VesselChartList.Refresh();
            }
        }

        /// <summary>
        /// Gets client invoice status details
        /// </summary>
        /// <returns></returns>
        private async void ShowClientInvoiceStatusDetails()
        {
            // Loads the codes on first use only. Later calls reuse the cache.
            await GetClientInvoiceStatusDetails();
            // If the cache is still null after the load, the current selection is left untouched.
            if (_clientInvoiceStatusCategoryList != null)
            {
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.AllOutstanding)
                {
                    // AllOutstanding takes every status code, as a new list.
                    SelectedclientInvoiceStatusCategoryList = _clientInvoiceStatusCategoryList.Select(x => x).ToList();
                }
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.AsAtDate)
                {
                    // AsAtDate keeps only the Approved and Credited categories.
                    SelectedclientInvoiceStatusCategoryList = _clientInvoiceStatusCategoryList
                        .Where(x => x.StatusCategory == InvoiceStatusCategory.Approved.GetKeyValue()
                            || x.StatusCategory == InvoiceStatusCategory.Credited.GetKeyValue()).ToList();
                }
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.DateRange)
                {
                    // DateRange keeps only the Outstanding category. The three checks are
                    // independent, but at most one of them matches the current value.
                    SelectedclientInvoiceStatusCategoryList =
                        _clientInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.Outstanding.GetKeyValue())
                        .ToList();
                }
            }
        }

        /// <summary>
        /// Gets Client Invoice status details
        /// </summary>
        /// <returns></returns>
        private async Task GetClientInvoiceStatusDetails()
        {
            // The service is skipped entirely once the cache holds codes.
            if (_clientInvoiceStatusCategoryList == null)
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                List<InvoiceLedgerStatusCode> entity = null;
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceLedgerStatusCode(token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    // Busy is cleared in finally, so it is removed whether the call succeeds, is
                    // cancelled, or throws.
                    RemoveIsBusy();
                }
                // An empty result is not cached, so the cache stays null.
                if (entity != null && entity.Any())
                {
                    _clientInvoiceStatusCategoryList = new List<InvoiceLedgerStatusCodeViewModel>(entity.Select(e => new InvoiceLedgerStatusCodeViewModel(e, NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Invokes print method
        /// </summary>
        private async void Print()
        {
            // Runs every registered rule first. Nothing is requested while any visible field is
            // invalid.
            if (Validate())
            {
                await PrintReport();
            }
        }

        /// <summary>
        /// Report printing  
        /// </summary>
        /// <returns></returns>
        private async Task PrintReport()
        {
            // For any scope other than Company, the scope's own key value is sent as the company
            // parameter. For Company, the selected vessel's AccountingCompanyId is sent, or null
            // if no vessel is picked.
            var accountingCompanyId = SelectedType != OutstandingSalesInvoiceReportEnum.Company ? SelectedType.GetKeyValue() : (VesselLookupControl != null && VesselLookupControl.SelectedItem != null ? VesselLookupControl.SelectedItem.Entity.AccountingCompanyId : null);

            // The display name comes from whichever scope flag is true, checked in the order
            // company, office, fleet, all companies. It is sent as the VesselName parameter.
            string selectedName = null;
            if (IsCompanyLookupVisible)
                selectedName = VesselLookupControl != null && VesselLookupControl.SelectedItem != null ? VesselLookupControl.SelectedItem.Entity.Display : null;
            else if (IsOfficeDropdownVisible)
                selectedName = SelectedOffice != null && SelectedOffice.Entity != null ? SelectedOffice.Entity.Description : null;
            else if (IsFleetLookupVisible)
                selectedName = SelectedFleet != null ? SelectedFleet.Description : null;
            else if (IsCompaniesLookupVisible)
            {
                selectedName = OutstandingSalesInvoiceReportEnum.AllCompanies.GetDescription();
            }

            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel uses the sheet template, while PDF and Word share the report template. If
                // no format flag is set, reportRequest stays null and the user sees "No details
                // found."
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EvraTo_Framework_AccountMaintenance_OutstandingSalesInvoiceCyvoFen_Sheet1.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EvraTo_Framework_AccountMaintenance_OutstandingSalesInvoiceCyvoFen_Report.GetKeyValue(), token);
                }

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            if (reportRequest != null)
            {
                // Uses the same precedence as the template choice above, so the format always
                // matches the template that was loaded.
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.XLS : IsWord ? ReportExportTypes.Word : ReportExportTypes.PDF;

                // Parameters are matched by exact name. Any parameter not named here keeps
                // whatever value the definition carried.
                foreach (var p in reportRequest.ReportParameters)
                {
                    if (p.ParameterName.Equals("@sCompany"))
                    {
                        p.ValueToSet = new List<object>() { accountingCompanyId };
                    }
                    if (p.ParameterName.Equals("@sFleetId"))
                    {
                        p.ValueToSet = new List<object>() { (SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier)) ? SelectedFleet.Identifier : null };
                    }
                    if (p.ParameterName.Equals("@sOfficeId"))
                    {
                        p.ValueToSet = new List<object>() { (SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier)) ? SelectedOffice.Entity.Identifier : null };
                    }
                    if (p.ParameterName.Equals("@dAsAtDate"))
                    {
                        // The time is dropped and the kind set to Unspecified. For example, a
                        // value at 14:30 becomes midnight of the same day. AsAtDate.Value is read
                        // only while the from/to dates are hidden, and validation has then
                        // required it to be set.
                        p.ValueToSet = new List<object>() { AreFromToDatesVisible ? (DateTime?)null : (DateTime?)new DateTime(AsAtDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Equals("@dFromDate"))
                    {
                        // From and To are sent only in the from/to views. Validation has required
                        // both in those views before Print reaches this point.
                        p.ValueToSet = new List<object>() { !AreFromToDatesVisible ? (DateTime?)null : (DateTime?)new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Equals("@dToDate"))
                    {
                        p.ValueToSet = new List<object>() { !AreFromToDatesVisible ? (DateTime?)null : (DateTime?)new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Equals("@sInhStatus"))
                    {
                        // Sends the key value of the chosen status view, for all three views.
                        p.ValueToSet = new List<object>() { SelectedClientInvoiceStatus.GetKeyValue() };
                    }
                    if (p.ParameterName.Equals("VesselName"))
                    {
                        p.ValueToSet = new List<object>() { selectedName };
                    }

                    if (p.ParameterName.Equals("GroupCurrency"))
                    {
                        p.ValueToSet = new List<object>() { GroupCurrency };
                    }
                }

                // The queueing call reuses the token created for the definition lookup.
                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or blank id, including one left by a cancelled call, produces the error
                // alert instead of a download.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    // The message is sent before the success alert, so a listener can start on the
                    // download right away.
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Sends download messenger
        /// </summary>
        private void SendRequestMessenger()
        {
            // Requests that the downloaded file be opened and that a success message be shown,
            // while keeping the document visible.
            var message = new CustomQueueRequest();
            message.RequestId = _reportRequestId;
            message.HideDownloadedDocumentOnUI = false;
            message.OpenDownloadedFile = true;
            message.SuccessMessage = "Outstanding sales invoice cyvofen report downloaded successfully.";
            message.ShowFileDownloadedMessage = true;
            // The message carries ChangeTypes.Download and this navigation context's ID, so
            // receivers can match the download to this screen.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(message, ChangeTypes.Download, NavigationContext.ID));
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Cleans each child view model and then nulls its backing field directly, so no
            // property change notifications are raised during teardown.
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (_localCompanyList != null)
            {
                _localCompanyList.Cleanup();
                _localCompanyList = null;
            }
            if (_vesselChartList != null)
            {
                _vesselChartList.Cleanup();
                _vesselChartList = null;
            }
            if (_fleetLookup != null)
            {
                _fleetLookup.Cleanup();
                _fleetLookup = null;
            }
            if (_selectedOffice != null)
            {
                _selectedOffice.Cleanup();
                _selectedOffice = null;
            }
            if (_selectedFleet != null)
            {
                _selectedFleet.Cleanup();
                _selectedFleet = null;
            }
            // Plain lists and commands are only dereferenced. base.Cleanup runs last, after every
            // child has been released.
            _officeList = null;
            _typeList = null;
            _clientInvoiceStatusList = null;
            _clientInvoiceStatusCategoryList = null;
            _selectedclientInvoiceStatusCategoryList = null;
            _printCommand = null;
            _vesselChartsDetailsCommand = null;
            _fetchLocalComapnyListCommand = null;
            _showClientInvoiceStatusDetailsCommand = null;
            base.Cleanup();
        }
      }
}
