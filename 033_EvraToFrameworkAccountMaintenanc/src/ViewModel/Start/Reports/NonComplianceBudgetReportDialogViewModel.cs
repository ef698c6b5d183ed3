/*
 * Builds a dialog that gathers filter choices for a non-compliance budget report and queues that
 * report for generation. Initialise sets defaults, loads office and client lookups one after the
 * other, and registers validation rules. Changing SelectedType clears both selections and switches
 * which lookup is shown; validation then requires only the visible one. Print validates, and
 * PrintAsync fetches a report definition for the chosen Excel or PDF output, fills its parameters
 * by matching their names against the selections, submits it, and broadcasts the returned request
 * id through the MvvmLight messenger. Each data call replaces the shared cancellation token before
 * awaiting and treats OperationCanceledException as an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.Security;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.Framework.AccountMaintenance.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Model.VesselSharedService;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    class NonComplianceBudgetReportDialogViewModel : BaseNavigationViewModel
    {
        #region VARIABLES

        /// <summary>
        /// Holds the id returned by InitiateReportRequest. A null or whitespace value is treated as
        /// a failed submission in PrintAsync.
        /// </summary>
        string _reportRequestId;

        IEnumerable<KeyValuePair<NonComplianceBudgetReportEnum, string>> _typeList;
        NonComplianceBudgetReportEnum _selectedType;

        List<FleetDetailViewModel> _clientList;
        FleetDetailViewModel _selectedClient;
        bool _isClientDropdownVisible;

        List<LookupViewModel> _officeList;
        LookupViewModel _selectedOffice;
        bool _isOfficeDropdownVisible;

        bool _isLocalCompaniesVCallOutVisible;
        SpecialisedObservableCollection<ManagementVesselDetail> _localCompanyList;

        DateTime? _reportDate;
        bool _reportTypeMissingBudget;
        bool _reportTypeDraftBudget;
        bool reportTypeBoth;
        bool _isPDF;
        bool _isExcel;

        private RelayCommand _printCommand;
        private RelayCommand _fetchLocalComapnyListCommand;

        #endregion

        #region PROPERTIES

        public IEnumerable<KeyValuePair<NonComplianceBudgetReportEnum, string>> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }
        public NonComplianceBudgetReportEnum SelectedType
        {
            get { return _selectedType; }
            set
            {
                // SetLookupVisibility runs only when Set reports a change, so picking the type
                // that is already selected keeps the current office and client selections.
                if (Set(() => SelectedType, ref _selectedType, value))
                {
                    SetLookupVisibility(_selectedType);
                }
            }
        }

        public List<FleetDetailViewModel> ClientList
        {
            get { return _clientList; }
            set { Set(() => ClientList, ref _clientList, value); }
        }
        public FleetDetailViewModel SelectedClient
        {
            get { return _selectedClient; }
            set
            {
                Set(() => SelectedClient, ref _selectedClient, value);
            }
        }
        public bool IsClientDropdownVisible
        {
            get { return _isClientDropdownVisible; }
            set { Set(() => IsClientDropdownVisible, ref _isClientDropdownVisible, value); }
        }

        public List<LookupViewModel> OfficeList
        {
            get { return _officeList; }
            set { Set(() => OfficeList, ref _officeList, value); }
        }
        public LookupViewModel SelectedOffice
        {
            get { return _selectedOffice; }
            set
            {
                Set(() => SelectedOffice, ref _selectedOffice, value);
            }
        }
        public bool IsOfficeDropdownVisible
        {
            get { return _isOfficeDropdownVisible; }
            set { Set(() => IsOfficeDropdownVisible, ref _isOfficeDropdownVisible, value); }
        }

        public bool IsLocalCompaniesVCallOutVisible
        {
            get { return _isLocalCompaniesVCallOutVisible; }
            set { Set(() => IsLocalCompaniesVCallOutVisible, ref _isLocalCompaniesVCallOutVisible, value); }
        }
        public SpecialisedObservableCollection<ManagementVesselDetail> LocalCompanyList
        {
            get { return _localCompanyList; }
            set { Set(() => LocalCompanyList, ref _localCompanyList, value); }
        }

        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set { Set(() => ReportDate, ref _reportDate, value); }
        }

        /// <summary>
        /// Computed on every read and never raised as changed: when the clock reads year Y, this
        /// returns 1 January Y and ReportEndDate returns 1 January Y+1, one year apart.
        /// </summary>
        public DateTime? ReportStartDate
        {
            get
            {
                return new DateTime(DateTime.Now.Year, 01, 01);
            }
        }

        public DateTime? ReportEndDate
        {
            get
            {
                return new DateTime(DateTime.Now.Year + 1, 01, 01);
            }
        }

        public bool ReportTypeMissingBudget
        {
            get { return _reportTypeMissingBudget; }
            set { Set(() => ReportTypeMissingBudget, ref _reportTypeMissingBudget, value); }
        }
        public bool ReportTypeDraftBudget
        {
            get { return _reportTypeDraftBudget; }
            set { Set(() => ReportTypeDraftBudget, ref _reportTypeDraftBudget, value); }
        }
        public bool ReportTypeBoth
        {
            get { return reportTypeBoth; }
            set { Set(() => ReportTypeBoth, ref reportTypeBoth, value); }
        }

        /// <summary>
        /// IsPDF and IsExcel are checked in different orders in PrintAsync: the definition lookup
        /// tries Excel first, while ReportFormat tries PDF first.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        #endregion

        #region COMMAND

        public RelayCommand PrintCommand
        {
            // Created on first access and cached; Cleanup drops it, so a later read would build a
            // new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        public RelayCommand FetchLocalComapnyListCommand
        {
            get { return _fetchLocalComapnyListCommand ?? (_fetchLocalComapnyListCommand = new RelayCommand(FetchLocalComapnyList)); }
        }

        #endregion

        public NonComplianceBudgetReportDialogViewModel() : base("Non Compliance Budget Report", "Non Compliance Budget Report", null) { }

        /// <summary>
        /// Being async void, the method returns to its caller at the first await; base.Initialise
        /// runs only after both lookups have completed, and LocalCompanyList is created only after
        /// them too.
        /// </summary>
        protected override async void Initialise()
        {
            // These defaults show the office dropdown without going through SetLookupVisibility,
            // so the office rule in AddValidationRules is active from the start.
            IsOfficeDropdownVisible = true;
            ReportTypeMissingBudget = true;
            IsExcel = true;

            OfficeList = new List<LookupViewModel>();
            ClientList = new List<FleetDetailViewModel>();
            TypeList = EnumsHelper.GetEnumDataSource<NonComplianceBudgetReportEnum>();

            // The two loads run in sequence because each one replaces the shared cancellation
            // token before its call.
            await GetOfficeList();
            await GetClientList();

            LocalCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);

            AddValidationRules();

            base.Initialise();
        }

        #region DATA METHODS

        private async System.Threading.Tasks.Task GetOfficeList()
        {
            List<Lookup> result = null;

            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // The two office-type values are cast to CompanyTypeEnum so offices of both branch
                // kinds come back in one request.
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum> { (CompanyTypeEnum)OfficeTypeEnum.BranchOfficeType, (CompanyTypeEnum)OfficeTypeEnum.ShippingCompanyBranchType }, cancelToken);
            }
            catch (OperationCanceledException) { //// Expected in many situations 
            }

            // A cancelled or failed call leaves result null and the list unchanged. The new items
            // are appended in a new list, so the binding is notified.
            if (result != null)
            {
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }

            RemoveIsBusy();
        }

        private async System.Threading.Tasks.Task GetClientList()
        {
            List<EvraTo.Contracts.Custom.Security.FleetDetail> result = null;

            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // Asks for every active client fleet, with no name or client filter.
                result = await VMService.DataService.VesselServiceCoreAPI.GetClientFleets(new GetClientFleetsRequest() { FleetName = null, ClientId = null, IsActive = true }, cancelToken);
            }
            catch (OperationCanceledException) { //// Expected in many situations 
            }

            if (result != null)
            {
                // Items are added to the existing list in place, so the ClientList setter is not
                // called and no change notification is raised for ClientList, unlike OfficeList
                // above.
                ClientList.AddRange(result.Select(x => new FleetDetailViewModel(x, NavigationContext)).ToList());
            }

            RemoveIsBusy();
        }

        #endregion

        #region COMMAND METHODS

        /// <summary>
        /// The parameter shadows the SelectedType property, so the switch reads the value passed
        /// in. Both selections are cleared first so a value picked under one type is not sent as a
        /// report parameter under another. For example, switching from Office to Client sets
        /// SelectedOffice to null, hides the office dropdown and shows the client one, so
        /// validation now requires a client instead of an office. AllCompanies hides both
        /// dropdowns, so neither is required and both ids go out as null. Values not listed leave
        /// the flags unchanged.
        /// </summary>
        public void SetLookupVisibility(NonComplianceBudgetReportEnum SelectedType)
        {
            if (SelectedClient != null)
                SelectedClient = null;

            if (SelectedOffice != null)
                SelectedOffice = null;

            switch (SelectedType)
            {
                case NonComplianceBudgetReportEnum.Client:
                    IsOfficeDropdownVisible = false;
                    IsLocalCompaniesVCallOutVisible = false;
                    IsClientDropdownVisible = true;
                    break;

                case NonComplianceBudgetReportEnum.Office:
                    IsOfficeDropdownVisible = true;
                    IsLocalCompaniesVCallOutVisible = false;
                    IsClientDropdownVisible = false;
                    break;

                case NonComplianceBudgetReportEnum.AllCompanies:
                    IsOfficeDropdownVisible = false;
                    IsLocalCompaniesVCallOutVisible = true;
                    IsClientDropdownVisible = false;
                    break;
            }
        }

        /// <summary>
        /// Wraps the task-returning loader in a parameterless void method so RelayCommand can
        /// invoke it.
        /// </summary>
        private async void FetchLocalComapnyList()
        {
            await GetLocalCompanyList();
        }

        private async Task GetLocalCompanyList()
        {
            // Cleanup is called on the current collection, and that same instance is then refilled
            // below.
            if (LocalCompanyList != null)
                LocalCompanyList.Cleanup();

            List<ManagementVesselDetail> result = null;

            var vesselFilter = new ManagementVesselFilter()
            {
                VesselName = "%",
                AccountingCompanyId = "%",
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true,
            };

            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken cancelToken = CreateCurrentCancelationToken();

            // The busy indicator is set on the collection rather than on the dialog, so only the
            // local company call-out shows progress.
            LocalCompanyList.AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, cancelToken);
            }
            catch (OperationCanceledException) { //// Expected in many situations 
            }


            if (result != null)
            {
                LocalCompanyList.AddRange(result);
            }
            LocalCompanyList.RemoveIsBusy();
        }

        /// <summary>
        /// Validate evaluates the rules from AddValidationRules. The returned task is not awaited,
        /// so the command returns at once and PrintAsync reports its own outcome through alerts.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                System.Threading.Tasks.Task tsk = PrintAsync();
            }
        }

        public async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            // The busy count is raised here and lowered in the finally below, so it is released
            // even when the definition lookup is cancelled.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            var _reportType = "";
            if (ReportTypeMissingBudget)
            {
                _reportType = "MissingBudget";
            }
            else if (ReportTypeDraftBudget)
            {
                _reportType = "DraftBudget";
            }
            else if (ReportTypeBoth)
            {
                _reportType = "Both";
            }

            try
            {
                // Excel takes precedence when both flags are set. If neither is set, reportRequest
                // stays null and the user sees "No details found."
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Non_Compliance_Budget_Report_Excel), token);
                }
                else if (IsPDF)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Non_Compliance_Budget_Report_PDF), token);
                }
            }
            catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

            if (reportRequest != null)
            {
                // PDF is checked first here, so with both flags set the Excel definition fetched
                // above is exported as PDF.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel2007 : ReportExportTypes.RadSpreadProcessingFormat;

                // Parameters are matched with Contains, so a name only needs to include one of
                // these tokens. Each value is wrapped in a one-element list, and a parameter
                // matching no token keeps whatever ValueToSet it already had.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@SelectionType"))
                    {
                        var selectedType = EnumsHelper.GetKeyValue(SelectedType);
                        reportParameter.ValueToSet = new List<object> { selectedType };
                    }
                    if (reportParameter.ParameterName.Contains("@OfficeCMPID"))
                    {
                        // Sends the office identifier, or null when no office is selected or its
                        // identifier is blank, as in the Client and AllCompanies modes.
                        reportParameter.ValueToSet = new List<object> { SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier) ? SelectedOffice.Entity.Identifier : null };
                    }
                    if (reportParameter.ParameterName.Contains("@ClientFltId"))
                    {
                        // The client parameter is filled from the selected fleet's OfficeId, not
                        // from a client or fleet id field.
                        reportParameter.ValueToSet = new List<object> { SelectedClient != null && SelectedClient.Entity != null && !string.IsNullOrWhiteSpace(SelectedClient.Entity.OfficeId) ? SelectedClient.Entity.OfficeId : null };
                    }
                    if (reportParameter.ParameterName.Contains("@ReportType"))
                    {
                        reportParameter.ValueToSet = new List<object> { _reportType };
                    }
                    if (reportParameter.ParameterName.Contains("@BudgetYear"))
                    {
                        // Only the year of ReportDate is sent: any day within a year sends that
                        // year's number, and a null date sends null.
                        var reportDate = ReportDate != null ? (int?)ReportDate.Value.Year : null;
                        reportParameter.ValueToSet = new List<object> { reportDate };
                    }
                    // When both an office and a client are selected, the client's fleet name wins
                    // because it is assigned second. When neither is selected, ValueToSet is left
                    // as it was.
                    if (reportParameter.ParameterName.Contains("@OffFltName"))
                    {
                        if (SelectedOffice != null && SelectedOffice.Entity != null)
                        {
                            reportParameter.ValueToSet = new List<object> { (!string.IsNullOrWhiteSpace(SelectedOffice.Entity.Description) ? SelectedOffice.Entity.Description : null) };
                        }
                        if (SelectedClient != null && SelectedClient.Entity != null)
                        {
                            reportParameter.ValueToSet = new List<object> { (!string.IsNullOrWhiteSpace(SelectedClient.Entity.FleetName) ? SelectedClient.Entity.FleetName : null) };
                        }
                    }
                }

                AddIsBusy();
                // A second busy scope covers the submission; a cancelled call leaves
                // _reportRequestId as it was before this call.
                try { _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token); }
                catch (OperationCanceledException) { } finally { RemoveIsBusy(); }

                // A missing or blank id means the request was not accepted, so an error alert is
                // shown and no message is sent.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                    // The queued request is handed to other listeners through the messenger, and
                    // it carries the id they need to pick up the finished file.
                    this.SendRequestMessenger(this._reportRequestId);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The message is tagged with this dialog's NavigationContext.ID and
            // ChangeTypes.File_Received. Its flags ask the receiver to open the downloaded file
            // and show the given success message.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest() { RequestId = reportRequestId, OpenDownloadedFile = true, ShowFileDownloadedMessage = true, SuccessMessage = "Report generated successfully." }, ChangeTypes.File_Received, this.NavigationContext.ID));
        }

        #endregion

        /// <summary>
        /// Each rule returns an error text or null. The office and client rules read the visibility
        /// flags when they are evaluated, so SetLookupVisibility decides which selection is
        /// required, while ReportDate is always required.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => ReportDate, () =>
            {
                return ReportDate == null ? "Report date is missing." : null;
            });
            AddPropertyValidation(() => SelectedOffice, () =>
            {
                return IsOfficeDropdownVisible && SelectedOffice == null ? "Office is missing" : null;
            });
            AddPropertyValidation(() => SelectedClient, () =>
            {
                return IsClientDropdownVisible && SelectedClient == null ? "Client is missing" : null;
            });
        }

        #region CLEAN UP OBJECTS

        /// <summary>
        /// Fields are cleared directly instead of through their property setters, so no change
        /// notifications are raised during teardown. Selected lookup view models and the local
        /// company collection get their own Cleanup before being dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_officeList != null)
            {
                _officeList.Clear();
                _officeList = null;
            }
            if (_selectedOffice != null)
            {
                _selectedOffice.Cleanup();
                _selectedOffice = null;
            }
            if (_selectedClient != null)
            {
                _selectedClient.Cleanup();
                _selectedClient = null;
            }

            if (_localCompanyList != null)
            {
                _localCompanyList.Cleanup();
                _localCompanyList = null;
            }

            _printCommand = null;
            _fetchLocalComapnyListCommand = null;
            _typeList = null;

            base.Cleanup();
        }

        #endregion
    }
}
