/*
 * Drives a funding position report dialog where the user picks one of three scopes (vessel, fleet,
 * or office with a client chart), then a report type, an end date, a rounding option and PDF or
 * Excel output. Changing the scope flags resets dependent selections. Choosing a vessel, fleet or
 * client chart reloads the report headers for that entity. Print validates the inputs, fetches a
 * report template for the scope and format, fills its named parameters and queues a report
 * request, keeping the returned request id. A notification handler, subscribed in Initialise and
 * removed in Cleanup, opens the generated file only when an incoming response carries that same
 * id. All data calls share the base class busy counter and its current cancellation token.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class FundingPositionReportDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// _reportRequestId holds the id returned by the most recent InitiateReportRequest, and
        /// ReportCreated matches responses against it, so only the latest request's file is opened.
        /// _clientChartName is filled from the client chart selection and sent as the office
        /// report's chart name.
        /// </summary>
        string _reportRequestId, _clientChartName;
        /// <summary>
        /// Chooses both the PDF or Excel template and the ReportFormat sent with the request. The
        /// constructor sets it to true.
        /// </summary>
        bool _isPDF;
        FleetVesselsListControlViewModel _fleetControl;
        bool _isVessel;
        string _fleetId;
        /// <summary>
        /// Becomes true only inside GetReportTypeList when a non-blank entity id is given.
        /// OnIsVesselChanged clears it, and the report type validation rule depends on it.
        /// </summary>
        bool _allowToSelectReport;
        string _vesselAccountingCompannyName;
        VesselLookupControlViewModel _vesselLookupControl;
        string _accountingCompanyId;
        List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        List<Lookup> _decimalPlacesList;
        Lookup _selectedDecimalPlace;
        DateTime? _toDate;
        List<LookupViewModel> _officeList;
        LookupViewModel _selectedOffice;
        bool _isOffice;
        ClientChartLookupControlViewModel _clientChartCodeLookup;
        bool _isFleet;
        string _selectedClientChartId;
        RelayCommand _printCommand;
        #endregion

        #region Properties
        public bool IsPDF
        {
            get => _isPDF;
            // MVVM Light's Set raises PropertyChanged only when the value differs and returns
            // whether it changed; the scope flags below rely on that return value.
            set => Set(() => IsPDF, ref _isPDF, value);
        }

        public FleetVesselsListControlViewModel FleetControl
        {
            get => _fleetControl;
            set
            {
                Set(() => FleetControl, ref _fleetControl, value);
            }
        }
        /// <summary>
        /// True if the selected dropdown option is the vessel dropdown
        /// </summary>
        public bool IsVessel
        {
            get => _isVessel;
            set
            {
                // The reset runs only on a real change, so assigning the current value again keeps
                // the existing selections.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }

        /// <summary>
        /// True if the vessel/fleet have been selected so it is possible to select the report type
        /// </summary>
        public bool AllowToSelectReport
        {
            get => _allowToSelectReport;
            set => Set(() => AllowToSelectReport, ref _allowToSelectReport, value);
        }

        /// <summary>
        /// The name of the accounting company of the currently selected vessel
        /// </summary>
        public string VesselAccountingCompanyName
        {
            get { return _vesselAccountingCompannyName; }
            set
            {
                Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value);
            }
        }

        /// <summary>
        /// VesselLookupControl
        /// </summary>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        /// <summary>
        /// Accounting company id of the currently selected vessel
        /// </summary>
        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        /// <summary>
        /// List of report types for the selected entity (vessel/fleet)
        /// </summary>
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get => _reportTypeList;
            set => Set(() => ReportTypeList, ref _reportTypeList, value);
        }

        /// <summary>
        /// Selected report type
        /// </summary>
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get => _selectedReportType;
            set => Set(() => SelectedReportType, ref _selectedReportType, value);
        }

        /// <summary>
        /// List of decimal places
        /// </summary>
        public List<Lookup> DecimalPlacesList
        {
            get => _decimalPlacesList;
            set => Set(() => DecimalPlacesList, ref _decimalPlacesList, value);
        }

        /// <summary>
        /// Selected decimal places
        /// </summary>
        public Lookup SelectedDecimalPlace
        {
            get => _selectedDecimalPlace;
            set => Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value);
        }

        /// <summary>
        /// Selected To date for which the report to be generated
        /// </summary>
        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        /// <summary>
        /// Office list
        /// </summary>
        public List<LookupViewModel> OfficeList
        {
            get => _officeList;
            set => Set(() => OfficeList, ref _officeList, value);
        }

        /// <summary>
        /// Selected office
        /// </summary>
        public LookupViewModel SelectedOffice
        {
            get => _selectedOffice;
            set => Set(() => SelectedOffice, ref _selectedOffice, value);
        }

        /// <summary>
        /// True if the selected dropdown option is the office dropdown
        /// </summary>
        public bool IsOffice
        {
            get => _isOffice;
            set
            {
                if (Set(() => IsOffice, ref _isOffice, value))
                {
                    // The office flag shares the vessel reset handler, so any change to any of the
                    // three scope flags runs the same reset of lookups and report types.
                    OnIsVesselChanged();
                }
            }
        }

        /// <summary>
        /// Client chart code lookup control view model
        /// </summary>
        public ClientChartLookupControlViewModel ClientChartCodeLookup
        {
            get => _clientChartCodeLookup;
            set => Set(() => ClientChartCodeLookup, ref _clientChartCodeLookup, value);
        }

        /// <summary>
        /// True if the selected dropdown option is the fleet dropdown
        /// </summary>
        public bool IsFleet
        {
            get => _isFleet;
            set
            {
                if (Set(() => IsFleet, ref _isFleet, value))
                {
                    // The fleet flag also runs the shared reset on change.
                    OnIsVesselChanged();
                }
            }
        }

        /// <summary>
        /// Selected client chart id
        /// </summary>
        public string SelectedClientChartId
        {
            get => _selectedClientChartId;
            set => Set(() => SelectedClientChartId, ref _selectedClientChartId, value);
        }

        /// <summary>
        /// Print command
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public FundingPositionReportDialogViewModel() : base("Funding Position", "Funding Position", (BaseIconViewModel)null)
        {
            // Runs before the design-mode check, so PDF is the default output at runtime as well.
            IsPDF = true;

            // Are we in Design mode?
            if (IsInDesignMode)
            {
                // Design-time only: fills the bound properties with one sample vessel, one report
                // type and one decimal option for the designer. None of this runs in the running
                // application.
                var navigationContext = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                IsVessel = true;
                VesselLookupControl = new VesselLookupControlViewModel(navigationContext, null, true)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail
                        {
                            VesselId = "GLAS001",
                            VesselName = "SAMPLE VESSEL",
                            AccountingCompanyId = "3480"
                        })
                    }
                };

                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel { RdhDescription = "Sample Balance Sheet", RdhReportType = "S" });
                SelectedReportType = ReportTypeList.FirstOrDefault();

                DecimalPlacesList = new List<Lookup>();
                DecimalPlacesList.Add(new Lookup { Identifier = "1", Description = "0" });
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();

                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region Initialisation
        /// <summary>
        /// Initialise the view model
        /// </summary>
        protected override async void Initialise()
        {
            // The end date defaults to the last day of the previous month: the first of the
            // current month minus one day. In January this rolls back into December of the
            // previous year, and the time part is midnight.
            var previousDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            ToDate = previousDate.AddDays(-1);
            // Add all validation rules
            CreateValidationRules();

            // Create the vessel lookup control
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            // Creates the fleet lookup contrl
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, GetReportTypeList,
                new SearchFleetRequest { SearchRequestType = SearchFleetRequestType.Both }, true, true, false);
            // _isVessel starts false, so this is a change and runs the scope reset with the vessel
            // and fleet controls already created.
            IsVessel = true;
            //Create Decimal places list
            GetDecimalPlacesList();
            // Create office list
            await GetOfficeList();

            ClientChartCodeLookup = new ClientChartLookupControlViewModel(NavigationContext,
                    ClientChartLookup_SelectedItemChanged,AccountUsedBy.ReportMaintenance,ChartHeaderStatus.Active);
            // Subscribes to every queue response. ReportCreated filters them, and Cleanup removes
            // this handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// Creates the property validation rules
        /// </summary>
        void CreateValidationRules()
        {
            // Each rule returns an error message, or null when the property is valid. The
            // accounting company is required only in vessel scope.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                if (IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId))
                {
                    return "Accouting company id is missing";
                }

                return null;
            });

            AddPropertyValidation(() => SelectedReportType, () =>
            {
                // A report type is required only once the list has been enabled and some entity is
                // selected. All three lookups are checked regardless of the current scope.
                if (SelectedReportType == null && AllowToSelectReport
                    && ((VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
                    || (FleetControl != null && FleetControl.FleetLookup != null && FleetControl.FleetLookup.SelectedItem != null)
                    || (ClientChartCodeLookup != null && ClientChartCodeLookup.SelectedItem != null)))
                {
                    return "Report type is missing.";
                }

                return null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                // Print relies on this rule, because every report method reads ToDate.Value
                // without a null check.
                if (ToDate == null)
                {
                    return "To date is missing.";
                }

                return null;
            });

            AddPropertyValidation(() => SelectedOffice, () =>
            {
                // The office and client chart rules apply only in office scope.
                if (IsOffice && SelectedOffice == null)
                {
                    return "Office is missing";
                }

                return null;
            });

            AddPropertyValidation(() => SelectedClientChartId, () =>
            {
                if (IsOffice && string.IsNullOrWhiteSpace(SelectedClientChartId))
                {
                    return "Client chart is missing";
                }

                return null;
            });
        }

        /// <summary>
        /// Generates the data after user selects from dropdown
        /// </summary>
        void OnIsVesselChanged()
        {
            //Clear all main entities when dropdown changes
            AllowToSelectReport = false;

            // The fleet selection is cleared whenever fleet scope is not active, and the vessel
            // selection whenever vessel scope is not active. The client chart, office, report list
            // and selected report are cleared on every scope change.
            if (FleetControl != null)
            {
                //Clear fleet when fleet dropdown not selected.
                if (!IsFleet && FleetControl.FleetLookup != null)
                {
                    FleetControl.FleetLookup.SelectedItem = null;
                }
            }
            //Clear vessel when fleet dropdown selected.
            if (!IsVessel && VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
            }

            #region Report List
            // Remove report lookup
            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                // Here the list is set to null, unlike GetReportTypeList, which replaces it with
                // an empty list.
                ReportTypeList = null;
            }
            if (ClientChartCodeLookup != null && ClientChartCodeLookup.SelectedItem != null)
            {
                ClientChartCodeLookup.SelectedItem = null;
            }
            SelectedOffice = null;
            if (SelectedReportType != null)
            {
                SelectedReportType = null;
            }
            #endregion
        }

        /// <summary>
        /// Gets the accounting company id of the selected vessel,
        /// then sets it to the AccountingCompanyId property
        /// </summary>
        /// <param name="selectedVessel">The new <see cref="VesselLookupWrapper"/></param>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Get the accounting compan id
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null
                        && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId)
                        ? selectedVessel.Entity.AccountingCompanyId : null;
            // For a missing or blank company id, the name is cleared but the report list is not
            // reloaded here; it keeps whatever the scope reset or the last load left.
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                // Fire-and-forget: the company name lookup then loads the report headers itself,
                // so the two calls run in that order.
                _ = GetAccountingCompanyDetailsAsync(selectedVessel.Entity.AccountingCompanyId);
            }
            else
            {
                VesselAccountingCompanyName = null;
            }
        }

        /// <summary>
        /// Gets the accounting company name using the accounting company id of the vessel,
        /// then sets it to <see cref="VesselAccountingCompanyName"/>
        /// </summary>
        /// <param name="accountingCompanyId">The accounting company id</param>
        private async Task GetAccountingCompanyDetailsAsync(string accountingCompanyId)
        {
            AccountingCompanyPreview result = null;
            AddIsBusy();
            // Replaces the shared current cancellation token with a fresh one. Every data call in
            // this class uses the same release-then-create pattern.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest { AccountingCompanyId = accountingCompanyId, IsCalledFromAP = false }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation the result stays null and the name keeps its old value, but the
            // report list below still reloads.
            if (result != null)
            {
                // Sets the accounting compnay name so it appears in the list
                VesselAccountingCompanyName = result.AccountingCompanyName;
            }
            //Get report list
            GetReportTypeList(AccountingCompanyId);
        }

        /// <summary>
        /// Get the reports header
        /// </summary>
        /// <param name="selectedEntityId">The selected entity id vessel or fleet </param>
        void GetReportTypeList(string selectedEntityId)
        {
            // The list is reset to empty and the selection cleared before the load. A blank id
            // leaves report selection disabled.
            AllowToSelectReport = false;
            ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;
            if (!string.IsNullOrWhiteSpace(selectedEntityId))
            {
                //Load all Rport of Company
                _ = GetReportsHeader(selectedEntityId);
                AllowToSelectReport = true;
            }
        }

        /// <summary>
        /// Get the reports headers, then sets <see cref="ReportTypeList"/>
        /// </summary>
        /// <param name="selectedEntityId">The select entity id</param>
        private async Task GetReportsHeader(string selectedEntityId)
        {
            List<VesselCostReportHeaderResponseMain> result = null;
            if (!string.IsNullOrWhiteSpace(selectedEntityId))
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // The id goes to a request field chosen by scope. In vessel or fleet scope it
                    // is sent as CoyOrFleetId. In office scope it is the client chart id, sent as
                    // ChartId, with CoyOrFleetId null and isVessel false.
                    var reportHeaderRequest = new HeaderReportsRequest()
                    {
                        CoyOrFleetId = IsVessel || IsFleet ? selectedEntityId : null,
                        ChartId = IsOffice ? selectedEntityId : null,
                        isVessel = IsVessel ? IsVessel : false,
                        MasterReportsType = ReportMasterType.FundingPosition,
                    };

                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Sets new list
                if (result != null)
                {
                    ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }

            }
        }

        /// <summary>
        /// Get the Decimal places list
        /// </summary>
        void GetDecimalPlacesList()
        {
            //Decimal placing list 
            DecimalPlacesList = new List<Lookup>();
            // The Description, not the Identifier, is what gets sent as @RoundOffTo. The first
            // entry is selected, so the default rounding sent is "0".
            DecimalPlacesList.Add(new Lookup { Identifier = "1", Description = "0" });
            DecimalPlacesList.Add(new Lookup { Identifier = "2", Description = "2" });
            if (DecimalPlacesList != null && DecimalPlacesList.Any())
            {
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Print open chart summary report
        /// </summary>
        private void Print()
        {
            // Validate runs every registered rule. Fleet scope must also pass the fleet control's
            // own validation, and if no scope flag is set nothing is printed.
            if (Validate())
            {
                if (IsVessel)
                {
                    //Open chart is for vessel
                    PrintFundingPositionForVesselReportAsync();
                }
                else if (IsFleet && FleetControl.Validate())
                {
                    PrintFundingPositionForFleetReportAsync();
                }
                else if (IsOffice)
                {
                    PrintFundingPositionForOfficeReportAsync();
                }
            }
        }

        /// <summary>
        /// Print vessel funding position report for selected vessel
        /// </summary>
        private void PrintFundingPositionForVesselReportAsync()
        {
            #region Mapping
            if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId))
            {
                // The report header's RdmId chooses the template: "60" prints the summary and "61"
                // prints the BSA report. Any other value prints nothing and shows no message.
                if (SelectedReportType.Entity.RdmId == "60")
                {
                    // Funding position for the selected vessel summary
                    _ = PrintFundingPositionForVesselSummaryReportAsync();//summary report parameters
                }
                else if (SelectedReportType.Entity.RdmId == "61")
                {
                    // Funding position For the selected vessel BSA
                    _ = PrintFundingPositionForVesselBSAReportAsync();//bsa report parameters
                }
            }
            #endregion
        }
        /// <summary>
        /// Print the funding position for vessel BSA
        /// </summary>
        private async Task PrintFundingPositionForVesselBSAReportAsync()
        {

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                #region Get Report

                ReportLight reportRequest;
                // The template is looked up by a file name key, with a separate key for each
                // output format.
                if (IsPDF)
                {
                    // Gets the funding position for vessel BSA report for PDF
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForVesselBSAPDF), cancelToken);
                }
                else
                {
                    // Gets the funding position for vessel BSA report for excel
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForVesselBSAExcel), cancelToken);
                }

                #endregion

                if (reportRequest != null)
                {
                    #region setting required Properties

                    //Report print format
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : ReportExportTypes.Excel;

                    #region Mapping parameters

                    // Names are matched with Contains, not equality, and each check is a separate
                    // if statement. A parameter whose name contains several keys ends up with the
                    // value of the last matching check.
                    foreach (ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@COY_ID"))
                        {
                            // In both vessel reports the company id fills @COY_ID and @FLEET_ID is
                            // sent empty; the fleet report does the opposite.
                            parameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (parameter.ParameterName.Contains("@RDH_ID"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };
                        }
                        if (parameter.ParameterName.Contains("@ToDate"))
                        {
                            // Keeps only the date part and marks the value
                            // DateTimeKind.Unspecified, so it carries no Local or Utc marker.
                            parameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (parameter.ParameterName.Contains("@RoundOffTo"))
                        {
                            // Uses the selected option's Description, so option Identifier "2"
                            // sends "2" and Identifier "1" sends "0".
                            parameter.ValueToSet = new List<object> { SelectedDecimalPlace.Description };
                        }
                        if (parameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            parameter.ValueToSet = new List<object> { string.Empty };
                        }
                    }
                    #endregion
                    // Send the request for report generation to report manager service

                    #region Print resposnse

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);

                    // Alerts user regarding response
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }

                    #endregion
                }
                else
                {
                    // Shown when no template was found for the file name key.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }

                #endregion
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


        }

        /// <summary>
        /// Print the funding position for vessel summary
        /// </summary>
        private async Task PrintFundingPositionForVesselSummaryReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                #region Get Report

                ReportLight reportRequest;
                // Same flow as the BSA method; only the two template keys differ.
                if (IsPDF)
                {
                    // Gets the funding position for vessel summary report for PDF
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForVesselSummaryPDF), cancelToken);
                }
                else
                {
                    // Gets the funding position for vessel summary report for excel
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForVesselSummaryExcel), cancelToken);
                }

                #endregion

                if (reportRequest != null)
                {
                    #region setting required Properties

                    //Report print format
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : ReportExportTypes.Excel;

                    #region Mapping parameters

                    foreach (ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@COY_ID"))
                        {
                            parameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (parameter.ParameterName.Contains("@RDH_ID"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };
                        }
                        if (parameter.ParameterName.Contains("@ToDate"))
                        {
                            parameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (parameter.ParameterName.Contains("@RoundOffTo"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedDecimalPlace.Description };
                        }
                        if (parameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            parameter.ValueToSet = new List<object> { string.Empty };
                        }
                    }
                    #endregion
                    // Send the request for report generation to report manager service

                    #region Print resposnse

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);

                    // Alerts user regarding response
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }

                    #endregion
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }

                #endregion
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }


        }

        /// <summary>
        /// Print funding position report for fleet
        /// </summary>
        private void PrintFundingPositionForFleetReportAsync()
        {
            // When the fleet control reports a pending fleet change, it runs its own validation
            // instead and nothing is printed on this click.
            if (FleetControl.IsFleetChangeRequired)
            {
                FleetControl.CheckForFleetValidationOnPrint();
            }
            else
            {
                if (FleetControl != null && FleetControl.FleetLookup != null && FleetControl.FleetLookup.SelectedItem != null)
                {
                    // The fleet id comes from the lookup's selected item. With no fleet selected,
                    // _fleetId becomes empty and no request is made.
                    _fleetId = FleetControl.FleetLookup.SelectedItem.Identifier;
                    // Funding position for the selected fleet summary
                    _ = PrintFundingPositionForFleetSummaryReportAsync();
                }
                else
                {
                    _fleetId = string.Empty;
                }
            }
        }
        /// <summary>
        /// Print the funding position for fleet summary.
        /// </summary>
        private async Task PrintFundingPositionForFleetSummaryReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                #region Get Report

                ReportLight reportRequest;
                if (IsPDF)
                {
                    // Gets the funding position for fleet summary report for PDF
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForFleetSummaryPDF), cancelToken);
                }
                else
                {
                    // Gets the funding position for fleet summary report for excel
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForFleetSummaryExcel), cancelToken);
                }

                #endregion

                if (reportRequest != null)
                {
                    #region setting required Properties

                    //Report print format
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : ReportExportTypes.Excel;

                    #region Mapping parameters

                    foreach (ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@COY_ID"))
                        {
                            // The fleet report sends an empty company id and the selected fleet
                            // id.
                            parameter.ValueToSet = new List<object> { string.Empty };
                        }
                        if (parameter.ParameterName.Contains("@RDH_ID"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };
                        }
                        if (parameter.ParameterName.Contains("@ToDate"))
                        {
                            parameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (parameter.ParameterName.Contains("@RoundOffTo"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedDecimalPlace.Description };
                        }
                        if (parameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            parameter.ValueToSet = new List<object> { _fleetId };
                        }
                    }
                    #endregion
                    // Send the request for report generation to report manager service

                    #region Print resposnse

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);

                    // Alerts user regarding response
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }

                    #endregion
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }

                #endregion
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Print the funding position for office summary
        /// </summary>
        private void PrintFundingPositionForOfficeReportAsync()
        {
            // Fire-and-forget; any outcome is reported through the dialog alerts inside the called
            // method.
            _ = PrintFundingPositionForOfficeSummaryReportAsync();
        }

        /// <summary>
        /// Sends the office id and name, the client chart id and name, the report header id, the
        /// end date and the rounding option.
        /// </summary>
        private async Task PrintFundingPositionForOfficeSummaryReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                #region Get Report

                ReportLight reportRequest;
                if (IsPDF)
                {
                    // Gets the funding position for office summary report for PDF
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForOfficeSummaryPDF), cancelToken);
                }
                else
                {
                    // Gets the funding position for office summary report for excel
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                        EnumsHelper.GetKeyValue(ReportMaster.FundingPositionForOfficeSummaryExcel), cancelToken);
                }

                #endregion

                if (reportRequest != null)
                {
                    #region setting required Properties

                    //Report print format
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : ReportExportTypes.Excel;

                    #region Mapping parameters

                    foreach (ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@OFFICE_ID"))
                        {
                            // Null-conditional access sends a null value when no office is
                            // selected; validation normally prevents that in office scope.
                            parameter.ValueToSet = new List<object> { SelectedOffice?.Identifier };
                        }
                        if (parameter.ParameterName.Contains("@CLIENTCHART_ID"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedClientChartId };
                        }
                        if (parameter.ParameterName.Contains("@RDH_ID"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedReportType.Entity.RdhId };
                        }
                        if (parameter.ParameterName.Contains("@ToDate"))
                        {
                            parameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (parameter.ParameterName.Contains("@RoundOffTo"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedDecimalPlace.Description };
                        }
                        // These two names are matched without the "@" prefix, so any parameter
                        // name containing "OfficeName" or "ChartName" is filled.
                        if (parameter.ParameterName.Contains("OfficeName"))
                        {
                            parameter.ValueToSet = new List<object> { SelectedOffice?.Description };
                        }
                        if (parameter.ParameterName.Contains("ChartName"))
                        {
                            parameter.ValueToSet = new List<object> { _clientChartName };
                        }
                    }
                    #endregion
                    // Send the request for report generation to report manager service

                    #region Print resposnse

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelToken);

                    // Alerts user regarding response
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }

                    #endregion
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }

                #endregion
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Once the report is created we are shown dialog and launch it in the default application.
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="reportGenerationMessage">The report generation message</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // The file is opened only if the response id equals the latest request id and the file
            // exists at the given path. Other responses, including those for earlier requests from
            // this dialog, are ignored.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
            {
                System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
            }
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Gets the office list
        /// </summary>
        private async Task GetOfficeList()
        {
            List<Lookup> result = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // The list starts empty, so a cancelled or null result leaves an empty office list
            // rather than null.
            OfficeList = new List<LookupViewModel>();
            AddIsBusy();
            try
            {
                // Requests companies of both the head office and office types.
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum> { CompanyTypeEnum.HeadOffice, CompanyTypeEnum.Office }, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            // Sets new list
            if (result != null)
            {
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
            // This removes the busy mark after a normal finish or a cancellation.
            RemoveIsBusy();
        }

        /// <summary>
        /// Assigns Client chart values when client chart dropdown is selected
        /// </summary>
        /// <param name="obj">Selected ClientChart object</param>
        private void ClientChartLookup_SelectedItemChanged(ChartLookupWrapper obj)
        {
            if (obj != null && obj.Entity != null)
            {
                // The chart id and name are stored together. The id is also the entity id for
                // loading report headers in office scope.
                SelectedClientChartId = obj.Entity.Identifier;
                _clientChartName = obj.Entity.Description;
                GetReportTypeList(obj.Entity.Identifier);
            }
            else
            {
                // Clearing the chart resets the id and name but leaves the current report list and
                // selection unchanged.
                SelectedClientChartId = null;
                _clientChartName = null;
            }
        }

        /// <summary>
        /// Clear all the dependencies
        /// </summary>
        public override void Cleanup()
        {
            // Child controls get their own Cleanup before being dropped.
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }

            if (DecimalPlacesList != null)
            {
                DecimalPlacesList.Clear();
                DecimalPlacesList = null;
            }

            // These fields are cleared directly instead of through their properties, so no
            // PropertyChanged is raised for them.
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            if (_clientChartCodeLookup != null)
            {
                _clientChartCodeLookup.Cleanup();
                _clientChartCodeLookup = null;
            }

            if (_officeList != null)
            {
                _officeList.Clear();
                _officeList = null;
            }
            SelectedOffice = null;

            SelectedClientChartId = null;

            SelectedReportType = null;
            SelectedDecimalPlace = null;
            _printCommand = null;
            // Removes the subscription made in Initialise, so the notification service no longer
            // calls ReportCreated on this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
