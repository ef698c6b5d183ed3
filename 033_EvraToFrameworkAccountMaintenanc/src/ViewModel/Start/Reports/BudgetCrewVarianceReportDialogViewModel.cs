/*
 * Collects the options for a crew budget variance report, checks them, and queues the report for
 * CSV export. The chosen report type sets which of four lookups is visible (company, fleet, office
 * or all companies). Those visibility flags then decide which validation rules apply and which
 * values ExportAsync writes into the report parameters. Initialise builds the collections, default
 * type, rules and lookups before loading offices. GetOfficeList, FetchLocalComapnyListAsync and
 * ExportAsync all release the current cancellation token and create a new one, so the latest call
 * replaces the token of any earlier one. A successful export broadcasts the queued request id so
 * the request can be downloaded and opened.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Common;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using System.Linq;

    /// <summary>
    /// ViewModel for the crew budget variance report dialog.
    /// </summary>
    /// <seealso cref="BaseNavigationViewModel"/>
    public class BudgetCrewVarianceReportDialogViewModel : BaseNavigationViewModel
    {
        #region Fields      
        /// <summary>
        /// Display name sent as the "VesselName" report parameter; ExportAsync sets it per report
        /// type, and it is kept between exports as a field.
        /// </summary>
        private string selectedEntityName;

        /// <summary>
        /// Written by ExportAsync from InitiateReportRequest and read by SendRequestMessenger, so
        /// it must be set before the message is sent.
        /// </summary>
        private string _reportRequestId;
        private IEnumerable<KeyValuePair<OutstandingInvoiceReportEnum, string>> _typeList;
        private OutstandingInvoiceReportEnum _selectedType;
        private List<LookupViewModel> _officeList;
        private LookupViewModel _selectedOffice;
        public VesselChartInfoCollectionViewModel _vesselChartList;
        private string _accountingCompanyId;
        private DateTime? _toDate;
        private SpecialisedObservableCollection<ManagementVesselDetail> _localCompanyList;
        private VesselLookupControlViewModel _vesselLookupControl;
        public FleetLookupControlViewModel _fleetLookup;
        private LookupViewModel _selectedFleet;
        private bool _isCompanyLookupVisible;
        /// <summary>
        /// Backs IsOfficeDropdownVisible, not a property named after the field.
        /// </summary>
        private bool _isOfficeLookupVisible;
        private bool _isFleetLookupVisible;
        private bool _isCompaniesLookupVisible;
        private bool _isCalcAccrualsForecast;

        private RelayCommand _exportCommand;
        private RelayCommand _vesselChartsDetailsCommand;
        private RelayCommand _fetchLocalComapnyListCommand;

        #endregion Fields
        #region Properties       
            

        public IEnumerable<KeyValuePair<OutstandingInvoiceReportEnum, string>> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }

        /// <summary>
        /// The visibility flags are recomputed only when Set reports a real change, so assigning
        /// the current value leaves them as they are.
        /// </summary>
        public OutstandingInvoiceReportEnum SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    SetLookupVisibility(_selectedType);
                }
            }
        }
        public List<LookupViewModel> OfficeList
        {
            get { return _officeList; }
            set { Set(() => OfficeList, ref _officeList, value); }
        }

        public LookupViewModel SelectedOffice
        {
            get { return _selectedOffice; }
            set { Set(() => SelectedOffice, ref _selectedOffice, value); }
        }

        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get { return _vesselChartList; }
            set { Set(() => VesselChartList, ref _vesselChartList, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// Every stored date is moved to the last day of its month, because the setter re-enters
        /// itself with the month-end date.
        /// </summary>
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);

                // A day-10 value in a 30-day month fails the check below and is replaced by day 30
                // of that month. The nested call then finds day equal to days-in-month and stops.
                // Listeners see the day-10 value first, then the day-30 value.
                if (value.HasValue)
                {
                    int daysinmonth = DateTime.DaysInMonth(value.Value.Year, value.Value.Month);
                    if (daysinmonth != value.Value.Day)
                    {
                        ToDate = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));

                    }
                }

            }
        }

        public SpecialisedObservableCollection<ManagementVesselDetail> LocalCompanyList
        {
            get { return _localCompanyList; }
            set { Set(() => LocalCompanyList, ref _localCompanyList, value); }
        }
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public FleetLookupControlViewModel FleetLookup
        {
            get { return _fleetLookup; }
            set { Set(() => FleetLookup, ref _fleetLookup, value); }
        }

        public LookupViewModel SelectedFleet
        {
            get { return _selectedFleet; }
            set { Set(() => SelectedFleet, ref _selectedFleet, value); }
        }

        public bool IsCompanyLookupVisible
        {
            get { return _isCompanyLookupVisible; }
            set { Set(() => IsCompanyLookupVisible, ref _isCompanyLookupVisible, value); }
        }

        public bool IsOfficeDropdownVisible
        {
            get { return _isOfficeLookupVisible; }
            set { Set(() => IsOfficeDropdownVisible, ref _isOfficeLookupVisible, value); }
        }
        public bool IsFleetLookupVisible
        {
            get { return _isFleetLookupVisible; }
            set { Set(() => IsFleetLookupVisible, ref _isFleetLookupVisible, value); }
        }
        public bool IsCompaniesLookupVisible
        {
            get { return _isCompaniesLookupVisible; }
            set { Set(() => IsCompaniesLookupVisible, ref _isCompaniesLookupVisible, value); }
        }
        public bool IsCalcAccrualsForecast
        {
            get { return _isCalcAccrualsForecast; }
            set { Set(() => IsCalcAccrualsForecast, ref _isCalcAccrualsForecast, value); }
        }
        /// <summary>
        /// Gets the export command.
        /// </summary>
        /// <value>The export command.</value>               
        public RelayCommand ExportCommand
        {
            get
            {
                // Each command is created on first read and cached; Cleanup nulls the fields, so a
                // later read builds a new command.
                return this._exportCommand
                    ?? (this._exportCommand = new RelayCommand(() => this.Export()));
            }
        }

        /// <summary>
        /// Gets the vessel charts details command.
        /// </summary>
        /// <value>The vessel charts details command.</value>
        public RelayCommand VesselChartsDetailsCommand
        {
            get
            {
                return this._vesselChartsDetailsCommand
                    ?? (this._vesselChartsDetailsCommand = new RelayCommand(() => this.GetVesselChartList()));
            }
        }

        /// <summary>
        /// Bound to the async void wrapper, so the command returns before the company list has
        /// loaded.
        /// </summary>
        public RelayCommand FetchLocalComapnyListCommand
        {
            get
            {
                return this._fetchLocalComapnyListCommand
                    ?? (this._fetchLocalComapnyListCommand = new RelayCommand(this.FetchLocalComapnyList));
            }
        }
        #endregion Properties

        #region Constructor
        public BudgetCrewVarianceReportDialogViewModel()
            : base(title: "Crew Budget Variance",
                  description: "Crew Budget Variance")
        {
        }

        #endregion Constructor
        #region Methods
        /// <summary>
        /// Order matters here. The collections must exist before the lookups, because
        /// FleetLookupSelectedItemChanged writes to VesselChartList. The visibility flags must be
        /// set before any rule is checked. The office load is awaited before base.Initialise runs.
        /// </summary>
        protected override async void Initialise()
        {
            OfficeList = new List<LookupViewModel>();

            VesselChartList = new VesselChartInfoCollectionViewModel(NavigationContext);
            LocalCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);

            this.TypeList = EnumsHelper.GetEnumDataSource<OutstandingInvoiceReportEnum>();
            this.SelectedType = OutstandingInvoiceReportEnum.Company;
            // Called explicitly because if Company equals the field's default value, the
            // SelectedType setter sees no change and skips SetLookupVisibility.
            SetLookupVisibility(this.SelectedType);

            IsCalcAccrualsForecast = true;
            AddValidationRules();
            InitialiseLookup();
            // Awaited inside an async void method, so the caller of Initialise continues as soon
            // as the office request starts.
            await GetOfficeList();
            base.Initialise();
        }

        /// <summary>
        /// Each rule is guarded by its lookup's visibility flag, so only the lookup for the current
        /// report type can block an export. The ToDate rule applies to every type.
        /// </summary>
        private void AddValidationRules()
        {
            // The company lookup is a vessel picker whose callback fills AccountingCompanyId,
            // hence the vessel wording of the message.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return IsCompanyLookupVisible && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });
            AddPropertyValidation(() => SelectedFleet, () =>
            {
                return IsFleetLookupVisible && SelectedFleet == null ? "Fleet is missing." : null;
            });
            AddPropertyValidation(() => SelectedOffice, () =>
            {
                return IsOfficeDropdownVisible && SelectedOffice == null ? "Office is missing" : null;
            });
            // A missing date and a date beyond the threshold give different messages. The
            // threshold check runs only when a date exists, so at most one message is returned.
            AddPropertyValidation(() => ToDate, () =>
            {
                string result = string.Empty;
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    result = "To date is missing.";
                }

                // The limit is 18 months from today, inclusive. A date exactly at or after today
                // plus 18 months is rejected.
                if (ToDate.HasValue && ToDate.Value >= DateTime.Today.AddMonths(18))
                    result = "Cannot select greater than threshold date.";

                return result;
            });
        }

        /// <summary>
        /// The vessel callback keeps AccountingCompanyId in step with the picked vessel. The fleet
        /// lookup searches only the four listed fleet types.
        /// </summary>
        private void InitialiseLookup()
        {
            VesselLookupControl = new VesselLookupControlViewModel(
                    context: NavigationContext,
                    selectedItemChangedAction: VesselLookupControlSelectedItemChanged);

            FleetLookup = new FleetLookupControlViewModel(
                    navigationContext: NavigationContext,
                    itemSelectedAction: FleetLookupSelectedItemChanged,
                    request: new SearchFleetRequest
                    {
                        SearchRequestType = SearchFleetRequestType.GetFleets,
                        FleetTypes = new List<FleetType>
                        {
                            FleetType.Vetting,
                            FleetType.CrewManagement,
                            FleetType.Financial,
                            FleetType.Technical
                        }
                    });
        }

        /// <summary>
        /// Clearing the selection, or picking an item without an entity, resets AccountingCompanyId
        /// to null, which triggers the company rule again.
        /// </summary>
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                this.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
            }
            else
            {
                this.AccountingCompanyId = null;
            }
        }

        /// <summary>
        /// Copies the picked fleet into SelectedFleet and points the vessel chart list at that
        /// fleet.
        /// </summary>
        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            this.SelectedFleet = selectedFleet;
            if (this.SelectedFleet != null)
            {
                // A fleet with an empty identifier is stored but leaves FleetId unchanged, and the
                // chart list is not refreshed.
                if (!string.IsNullOrEmpty(this.SelectedFleet.Identifier))
                {
                    this.VesselChartList.FleetId = this.SelectedFleet.Identifier;
                    this.GetVesselChartList();
                }
            }
            else
            {
                // Clearing the fleet resets FleetId without refreshing, so charts already loaded
                // stay in the list.
                this.VesselChartList.FleetId = null;
            }
        }

        /// <summary>
        /// async void adapter so the RelayCommand can start the Task-returning load; failures other
        /// than cancellation are not caught here.
        /// </summary>
        private async void FetchLocalComapnyList()
        {
            await FetchLocalComapnyListAsync();
        }

        /// <summary>
        /// Refills LocalCompanyList from scratch: clear it, fetch with a wildcard filter, append
        /// whatever comes back, and keep the list's busy marker up while the request runs.
        /// </summary>
        private async Task FetchLocalComapnyListAsync()
        {
            if (LocalCompanyList != null)
            {
                LocalCompanyList.Cleanup();
            }
            List<ManagementVesselDetail> result = null;
            // "%" in both name and company id matches every vessel. Combined with
            // IsFetchForAllCompanies, this requests the whole list rather than a filtered search.
            ManagementVesselFilter vesselFilter = new ManagementVesselFilter()
            {
                VesselName = "%",
                AccountingCompanyId = "%",
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
                IsFetchForAllLocalCompanies = false,
                IsFetchForAllCompanies = true
            };

            // Replaces the shared token, so this load takes over the token of any other operation
            // that is still using it.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            LocalCompanyList.AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }

            // A cancelled or empty response leaves the list cleared. RemoveIsBusy still runs after
            // a cancellation, because the exception is caught above it.
            if (result != null)
            {
                LocalCompanyList.AddRange(result);
            }

            LocalCompanyList.RemoveIsBusy();
        }

        /// <summary>
        /// Loads offices of type OFC and TMO into OfficeList and wraps each in a LookupViewModel
        /// bound to this navigation context. The dialog is marked busy while the request runs.
        /// </summary>
        private async Task GetOfficeList()
        {
            List<Lookup> result = null;
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();

            try
            {
                // A cancellation is swallowed and leaves result null, so OfficeList keeps its
                // earlier contents and RemoveIsBusy still balances AddIsBusy.
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(
                                                  new List<CompanyTypeEnum>() {
                                                                    CompanyTypeEnum.OFC,
                                                                    CompanyTypeEnum.TMO
                                                  }, cancelToken);

            }
            catch (OperationCanceledException)
            { }

            if (result != null)
            {
               // New offices are appended to a new List instance, so a property change is raised
               // for OfficeList.
               OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }

            RemoveIsBusy();
        }

        /// <summary>
        /// Reloads the charts for whatever FleetId VesselChartList currently holds; it does nothing
        /// after Cleanup has nulled the list.
        /// </summary>
        private void GetVesselChartList()
        {
            if (VesselChartList != null)
            {
                VesselChartList.Refresh();
            }
        }

        /// <summary>
        /// Sets exactly one of the four flags true for Company, Fleet, Office or AllCompanies. Any
        /// other enum value leaves all flags as they were. The parameter shadows the SelectedType
        /// property, so the passed value decides.
        /// </summary>
        public void SetLookupVisibility(OutstandingInvoiceReportEnum SelectedType)
        {
            List<OutstandingInvoiceReportEnum> companyType = new List<OutstandingInvoiceReportEnum>() { OutstandingInvoiceReportEnum.Company };
            List<OutstandingInvoiceReportEnum> fleetType = new List<OutstandingInvoiceReportEnum>() { OutstandingInvoiceReportEnum.Fleet };
            List<OutstandingInvoiceReportEnum> officeType = new List<OutstandingInvoiceReportEnum>() { OutstandingInvoiceReportEnum.Office };
            List<OutstandingInvoiceReportEnum> companiesType = new List<OutstandingInvoiceReportEnum>() { OutstandingInvoiceReportEnum.AllCompanies };

            //For Company
            if (companyType.Contains(SelectedType))
            {
                IsCompanyLookupVisible = true;
                IsFleetLookupVisible = false;
                IsOfficeDropdownVisible = false;
                IsCompaniesLookupVisible = false;
            }

            else if (fleetType.Contains(SelectedType))
            {
                IsCompanyLookupVisible = false;
                IsFleetLookupVisible = true;
                IsOfficeDropdownVisible = false;
                IsCompaniesLookupVisible = false;
            }

            else if (officeType.Contains(SelectedType))
            {
                IsCompanyLookupVisible = false;
                IsFleetLookupVisible = false;
                IsOfficeDropdownVisible = true;
                IsCompaniesLookupVisible = false;
            }

            else if (companiesType.Contains(SelectedType))
            {
                // AllCompanies needs no picker, so no validation rule blocks export for it beyond
                // the date.
                IsCompanyLookupVisible = false;
                IsFleetLookupVisible = false;
                IsOfficeDropdownVisible = false;
                IsCompaniesLookupVisible = true;
            }
        }

        /// <summary>
        /// Exports this instance.
        /// </summary>
        public void Export()
        {
            // Runs the property rules from AddValidationRules; nothing is sent unless all of them
            // pass.
            if (base.Validate())
            {
                // Started without awaiting, so Export returns before the report request is queued.
                // Exceptions other than cancellation are not observed here.
                ExportAsync();
            }
        }

        /// <summary>
        /// Exports as an asynchronous operation for the Export Budget Variance CSV.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task ExportAsync()
        {
            // The report type's key value is sent as @Comp_Sel. The branches below then pick the
            // identifier and display name for that type.
            string companySelected = EnumsHelper.GetKeyValue<OutstandingInvoiceReportEnum>(SelectedType);
            string fleetId = null;

            if (IsCompanyLookupVisible)
            {
                // For the company type the name is the picked vessel's display text. The company
                // id itself comes from AccountingCompanyId, which the vessel callback sets.
                selectedEntityName = VesselLookupControl != null && VesselLookupControl.SelectedItem != null
                                    ? VesselLookupControl.SelectedItem.Entity.Display
                                    : null;
            }

            if (IsFleetLookupVisible)
            {
                fleetId = SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier)
                    ? SelectedFleet.Identifier
                    : null;
                selectedEntityName = SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Description)
                    ? SelectedFleet.Description
                    : null;
            }

            else if (IsOfficeDropdownVisible)
            {
                // The office identifier travels in fleetId, so both Fleet and Office reports fill
                // the @FLEET_ID parameter. The else keeps the two from both writing it.
                fleetId = SelectedOffice != null && !string.IsNullOrWhiteSpace(SelectedOffice.Identifier)
                   ? SelectedOffice.Identifier
                   : null;
                selectedEntityName = SelectedOffice != null && !string.IsNullOrWhiteSpace(SelectedOffice.Description)
                    ? SelectedOffice.Description
                    : null;
            }

            if (IsCompaniesLookupVisible)
            {
                // With no picked entity, the enum description of AllCompanies is used as the name
                // shown in the report.
                selectedEntityName = EnumsHelper.GetDescription<OutstandingInvoiceReportEnum>(OutstandingInvoiceReportEnum.AllCompanies);
            }

            // The busy marker is added before the try, and the finally block removes it. This
            // balances the pair whether the request succeeds, is cancelled or throws.
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Fetches the report definition named by
                // ReportMaster.Sp_Account_Outstanding_Invoices. A null result produces the "No
                // details found." alert below.
                var reportRequest = await VMService.DataService.ReportMaintainerService
                    .GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Sp_Account_Outstanding_Invoices), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.CSV;
                    // Parameters are matched by substring, so a name containing several keys
                    // receives each matching value in turn, and the last match wins. Parameters
                    // matching no key keep their default values.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@Comp_Sel"))
                        {
                            reportParameter.ValueToSet = new List<object> { companySelected };
                        }

                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            // Only the company type sends a company id; every other type sends
                            // null, even if a vessel was picked earlier.
                            reportParameter.ValueToSet = new List<object> { IsCompanyLookupVisible ? AccountingCompanyId : null };
                        }
                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            
                            reportParameter.ValueToSet = new List<object> { fleetId };
                        }

                        if (reportParameter.ParameterName.Contains("@sDateTo"))
                        {
                            // Keeps only the date part of ToDate and marks it Unspecified, so no
                            // time-zone conversion is applied when the value is sent. ToDate.Value
                            // throws if no date is set.
                            reportParameter.ValueToSet = new List<object>
                            {
                                new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified)
                            };
                        }

                        if (reportParameter.ParameterName.Contains("VesselName"))
                        {
                            reportParameter.ValueToSet = new List<object> { selectedEntityName };
                        }

                        if (reportParameter.ParameterName.Contains("@CalcAccrualsForecast"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsCalcAccrualsForecast };
                        }
                    }

                    // The returned id is stored in the field because SendRequestMessenger reads it
                    // from there rather than taking a parameter.
                    this._reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    // A null or empty id means the request was not queued: an error alert is shown
                    // and no message is sent.
                    if (string.IsNullOrEmpty(this._reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.ERROR, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.INFO, "Report print request has been queued for processing.");
                        SendRequestMessenger();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.ERROR, "No details found.");
                }
            }
            catch (OperationCanceledException)
            { }

            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Broadcasts the queued request as a Modified EntityChangedMessage tagged with this
        /// dialog's navigation context ID. The message asks for the downloaded file to be opened
        /// and the success message to be shown.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = this._reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.SuccessMessage = "Crew budget variance details report downloaded successfully.";
            queueRequest.ShowFileDownloadedMessage = true;
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Modified, this.NavigationContext.ID));
        }

        /// <summary>
        /// Releases child view models and collections, then nulls their fields, so a second call
        /// finds nothing left to release. base.Cleanup runs last, after this class's own state is
        /// gone.
        /// </summary>
        public override void Cleanup()
        {
            if (this._vesselLookupControl != null)
            {
                this._vesselLookupControl.Cleanup();
                this._vesselLookupControl = null;
            }

            if (this._fleetLookup != null)
            {
                this._fleetLookup.Cleanup();
                this._fleetLookup = null;
            }

            if (this._selectedFleet != null)
            {
                this._selectedFleet.Cleanup();
                this._selectedFleet = null;
            }

            if (this._officeList != null)
            {
                // The list is cleared without calling Cleanup on each office item. Only the
                // selected office is cleaned up below.
                this._officeList.Clear();
                this._officeList = null;
            }
            if (this._selectedOffice != null)
            {
                this._selectedOffice.Cleanup();
                this._selectedOffice = null;
            }

            if (this._vesselChartList != null)
            {
                this._vesselChartList.Cleanup();
                this._vesselChartList = null;
            }

            if (this._localCompanyList != null)
            {
                this._localCompanyList.CleanupItems();
                this._localCompanyList.Cleanup();
                this._localCompanyList = null;
            }

            // Nulling the cached commands lets the lazy getters build new ones if the properties
            // are read again.
            this._exportCommand = null;
            this._fetchLocalComapnyListCommand = null;
            this._vesselChartsDetailsCommand = null;
            this._typeList = null;
            base.Cleanup();
        }
        #endregion Methods
    }
}
