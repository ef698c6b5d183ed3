/*
 * Drives a screen that collects the choices for the outstanding sales invoice report and queues it
 * on the server. The choices are a scope (a vessel's company, a fleet, an office or all
 * companies), a debtor type, an invoice status with either an as-at date or a from/to range, and
 * an output format. Initialise fills the option lists, sets defaults and loads offices before it
 * registers the validation rules. Picking a report type decides which scope input is visible, and
 * picking a status switches between the as-at date and the date range. The validation rules read
 * those same visibility flags, so only the inputs on show are required. Printing validates the
 * form, fetches the report definition for the chosen format, fills its named parameters from the
 * form, submits it and broadcasts the returned request id in a queue message.
 */
#region Using

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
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
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion Using

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// All bound state sits in properties set through Set, which raises a change notification when
    /// the value differs. The commands at the end of the class start the asynchronous work.
    /// </summary>
    public class OutstandingSalesInvoiceReportViewModel : BaseNavigationViewModel
    {
        #region private members

        /// <summary>
        /// Request id returned by the last InitiateReportRequest call. PrintReport assigns it and
        /// SendRequestMessenger reads it, so it must be set before the message is built.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// The three format flags are independent booleans. PrintReport resolves them with Excel
        /// first, then Word, then PDF.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private IEnumerable<KeyValuePair<CompanyTypeEnum, string>> _debtorsTypeList;
        private CompanyTypeEnum _selectedDebtorsType;
        /// <summary>
        /// The three outstanding status choices offered to the user, filled once in Initialise.
        /// </summary>
        private List<SalesInvoiceStatusViewCategory> _clientInvoiceStatusList;
        private SalesInvoiceStatusViewCategory _selectedClientInvoiceStatus;
        /// <summary>
        /// True while the from/to dates are in use and the as-at date is not. Only the
        /// SelectedClientInvoiceStatus setter changes it, and the validation rules and PrintReport
        /// read it.
        /// </summary>
        private bool _areFromToDatesVisible;
        /// <summary>
        /// Cache of every ledger status code. GetClientInvoiceStatusDetails loads it once and keeps
        /// it until Cleanup.
        /// </summary>
        private List<InvoiceLedgerStatusCodeViewModel> _clientInvoiceStatusCategoryList;
        /// <summary>
        /// Subset of the cache that matches the selected invoice status, rebuilt by
        /// ShowClientInvoiceStatusDetails.
        /// </summary>
        private List<InvoiceLedgerStatusCodeViewModel> _selectedclientInvoiceStatusCategoryList;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _asAtDate;
        private IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> _typeList;
        private OutstandingSalesInvoiceReportEnum _selectedType;
        private SpecialisedObservableCollection<ManagementVesselDetail> _localCompanyList;
        private VesselLookupControlViewModel _vesselLookupControl;
        public FleetLookupControlViewModel _fleetLookup;
        /// <summary>
        /// Fleet last passed to the fleet lookup callback. It feeds the fleet id parameter and the
        /// report's display name.
        /// </summary>
        private LookupViewModel _selectedFleet;
        private List<LookupViewModel> _officeList;
        private LookupViewModel _selectedOffice;
        public VesselChartInfoCollectionViewModel _vesselChartList;
        /// <summary>
        /// Four scope visibility flags. SetLookupVisibility makes exactly one of them true for each
        /// report type it handles.
        /// </summary>
        private bool _isCompanyLookupVisible;
        private bool _isOfficeLookupVisible;
        private bool _isFleetLookupVisible;
        private bool _isCompaniesLookupVisible;
        /// <summary>
        /// Commands are created on first get and dropped in Cleanup.
        /// </summary>
        private RelayCommand _printCommand;
        private RelayCommand _vesselChartsDetailsCommand;
        private RelayCommand _fetchLocalComapnyListCommand;
        private RelayCommand _showClientInvoiceStatusDetailsCommand;
        #endregion private members

        #region Constructor

        /// <summary>
        /// Passes the screen title and header text to the base. All setup waits for Initialise.
        /// </summary>
        public OutstandingSalesInvoiceReportViewModel()
            : base("Outstanding Sales Invoice", "Outstanding Sales Invoice", null)
        {
        }

        /// <summary>
        /// Runs as async void, so its caller resumes at the first await. The validation rules and
        /// base initialisation are reached only after the office list has loaded.
        /// </summary>
        protected override async void Initialise()
        {
            // PDF is the starting format; Excel and Word stay false.
            IsPDF = true;

            OfficeList = new List<LookupViewModel>();
            // Only the three outstanding categories are kept from the status enum.
            ClientInvoiceStatusList = EnumsHelper.GetValues<SalesInvoiceStatusViewCategory>().Where(s => s == SalesInvoiceStatusViewCategory.AllOutstanding || s == SalesInvoiceStatusViewCategory.OutstandingAsAtDateOnly || s == SalesInvoiceStatusViewCategory.OutstandingwithDateRange).ToList();
            // Assigning through the property runs the setter's logic, which hides the from/to
            // dates. The screen therefore starts in as-at-date mode.
            SelectedClientInvoiceStatus = SalesInvoiceStatusViewCategory.OutstandingAsAtDateOnly;
            VesselChartList = new VesselChartInfoCollectionViewModel(this.NavigationContext);
            LocalCompanyList = new SpecialisedObservableCollection<ManagementVesselDetail>(NavigationContext);
            TypeList = EnumsHelper.GetEnumDataSource<OutstandingSalesInvoiceReportEnum>();
            // SelectedType still holds its default value and its setter has never run, so
            // visibility is applied here directly. If that default is not one of the four handled
            // cases, all four flags stay false.
            SetLookupVisibility(SelectedType);
            // Debtor types are narrowed to five values. None is among them and is the starting
            // choice.
            DebtorsTypeList = EnumsHelper.GetEnumDataSource<CompanyTypeEnum>().Where(x => x.Key == CompanyTypeEnum.Client || x.Key == CompanyTypeEnum.Supplier || x.Key == CompanyTypeEnum.Owner || x.Key == CompanyTypeEnum.Charterer || x.Key == CompanyTypeEnum.None);
            SelectedDebtorsType = CompanyTypeEnum.None;
            // Vessel lookup starts with no selection. The vessel validation rule fails while it
            // stays empty in Company mode.
            VesselLookupControl = new VesselLookupControlViewModel(this.NavigationContext, null, false, false, false, true);
            // The fleet lookup reports selection changes through FleetLookupSelectedItemChanged
            // and searches only the four listed fleet types.
            FleetLookup = new FleetLookupControlViewModel(NavigationContext, FleetLookupSelectedItemChanged, new SearchFleetRequest
            {
                SearchRequestType = SearchFleetRequestType.MedalliaFilter,
                FleetTypes = new List<FleetType> { FleetType.MedalliaHere, FleetType.TankerManager, FleetType.MSI, FleetType.Client }
            });
            // Offices have to be loaded before the rules are added and base.Initialise runs.
            await GetOfficeList();
            AddValidationRules();
            base.Initialise();
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Add validation rules here
        /// </summary>
        private void AddValidationRules()
        {
            // Each rule returns an error only when its input is visible. Switching report type or
            // invoice status therefore changes which fields Validate requires.
            AddPropertyValidation(() => VesselLookupControl, () =>
            {
                // A null lookup control passes; only a visible control with no selected vessel
                // fails.
                if (IsCompanyLookupVisible && VesselLookupControl != null && VesselLookupControl.SelectedItem == null)
                {
                    return "Vessel name is missing.";
                }
                return null;
            });
            AddPropertyValidation(() => FleetLookup, () =>
            {
                // Fleet is required only in Fleet mode, and a null lookup control passes.
                if (IsFleetLookupVisible && FleetLookup != null && FleetLookup.SelectedItem == null)
                {
                    return "Fleet is missing.";
                }
                return null;
            });
            AddPropertyValidation(() => SelectedOffice,
               () =>
               {
                   // IsOfficeDropdownVisible is true only for the Office report type.
                   if (IsOfficeDropdownVisible && SelectedOffice == null)
                   {
                       return "Office is missing";
                   }
                   return null;
               });

            // The From and To rules share one ordering check, so both fields show an error
            // together. Dates are compared by calendar day only: 5 Mar 10:00 to 5 Mar 09:00
            // passes, while From 10 Mar with To 5 Mar fails on both fields.
            AddPropertyValidation(() => FromDate, () =>
            {
                string retValue = null;
                // The blank check comes first, and the ordering check runs only when both dates
                // hold values.
                if (AreFromToDatesVisible && !FromDate.HasValue)
                {
                    retValue = "From date cannot be blank.";
                }
                else if (AreFromToDatesVisible && FromDate.HasValue && ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                {
                    retValue = "From Date should be less than or equal to To Date.";
                }
                return retValue;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string retValue = null;
                // Same pattern as FromDate: the blank check first, then the shared ordering check
                // with its own message.
                if (AreFromToDatesVisible && !ToDate.HasValue)
                {
                    retValue = "To date cannot be blank.";
                }
                else if (AreFromToDatesVisible && FromDate.HasValue && ToDate.HasValue && FromDate.Value.Date > ToDate.Value.Date)
                {
                    retValue = "To date should be greater than or equal to From date";
                }
                return retValue;
            });

            // Required only in as-at mode, the opposite condition to the range rules, so exactly
            // one of the two date inputs is required at a time.
            AddPropertyValidation(() => AsAtDate, () => !AreFromToDatesVisible && !AsAtDate.HasValue ? "As at date is missing." : null);
        }

        /// <summary>
        /// Shows one scope input per report type. The parameter hides the property of the same
        /// name, so the value passed in decides, not the stored property.
        /// </summary>
        public void SetLookupVisibility(OutstandingSalesInvoiceReportEnum SelectedType)
        {
            // There is no default branch, so any other value, such as None, leaves all four flags
            // as they were.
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
        /// Callback handed to the fleet lookup. It stores the selection and points the vessel chart
        /// list at the chosen fleet.
        /// </summary>
        private void FleetLookupSelectedItemChanged(LookupViewModel selectedFleet)
        {
            SelectedFleet = selectedFleet;
            if (SelectedFleet != null)
            {
                // A fleet with an empty identifier is stored but leaves FleetId and the chart list
                // unchanged. A null selection clears FleetId without a refresh.
                if (!string.IsNullOrEmpty(SelectedFleet.Identifier))
                {
                    VesselChartList.FleetId = SelectedFleet.Identifier;
                    GetVesselChartList();
                }
            }
            else
            {
                VesselChartList.FleetId = null;
            }
        }

        /// <summary>
        /// Command entry point. It is async void so RelayCommand can call it, and the work lives in
        /// the Task-returning method.
        /// </summary>
        private async void FetchLocalComapnyList()
        {
            await FetchLocalComapnyListAsync();
        }

        private async Task FetchLocalComapnyListAsync()
        {
            // The collection's Cleanup runs before each fetch, then the new results are appended
            // with AddRange.
            if (LocalCompanyList != null)
            {
                LocalCompanyList.Cleanup();
            }
            List<ManagementVesselDetail> result = null;
            // Asks for all companies as a quick search, not limited to vessels currently in
            // management. The name and accounting company id are sent as '%'.
            var vesselFilter = new ManagementVesselFilter
            {
                VesselName = "%", 
                AccountingCompanyId = "%",
                IsVesselsCurrentlyInManagement = false,
                IsQuickSearch = true, 
                IsFetchForAllLocalCompanies = false,
                IsFetchForAllCompanies = true
            };

            // The shared token is released and a new one created before the call, as in the other
            // service calls here.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Busy state is marked on the collection itself, not on the view model.
            LocalCompanyList.AddIsBusy();

            try
            {
                // A cancelled call is swallowed. The result stays null, nothing is added, and the
                // busy marker is still removed.
                result = await VMService.DataService.VesselServiceCoreAPI.GetManagementVesselLookup(vesselFilter, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (result != null)
            {
                LocalCompanyList.AddRange(result);
            }

            LocalCompanyList.RemoveIsBusy();
        }

        /// <summary>
        /// Gets the office list based on office type
        /// </summary>
        /// <returns>Return async task</returns>
        private async Task GetOfficeList()
        {
            List<Lookup> result = null;

            // Offices of both the management and operations types are requested in one call.
            var officeTypeList = new List<CompanyTypeEnum> { CompanyTypeEnum.ManagementOffice, CompanyTypeEnum.OperationsOffice };

            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Busy state is marked on the view model itself.
            AddIsBusy();

            try
            {
                // A cancelled call leaves result null, so OfficeList keeps its current entries.
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(officeTypeList, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (result != null)
            {
                // Offices of both management and operations types are wrapped as lookup items and
                // appended to the current offices in a new list, so the binding is notified.
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
            RemoveIsBusy();
        }

        /// <summary>
        /// Also bound to VesselChartsDetailsCommand. Does nothing before Initialise creates the
        /// list or after Cleanup clears it.
        /// </summary>
        private void GetVesselChartList()
        {
            if (VesselChartList != null)
            {
                VesselChartList.Refresh();
            }
        }

        /// <summary>
        /// Loads the status codes on first use, then picks the subset for the selected status. All
        /// three checks test the same value, so at most one assignment happens.
        /// </summary>
        private async void ShowClientInvoiceStatusDetails()
        {
            await GetClientInvoiceStatusDetails();

            // If the codes failed to load or came back empty, the cache is still null and the
            // previous subset stays in place.
            if (_clientInvoiceStatusCategoryList != null)
            {
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.AllOutstanding)
                {
                    // All outstanding takes a new list holding every cached item, so reassigning
                    // the subset later leaves the cache list itself untouched.
                    SelectedclientInvoiceStatusCategoryList = _clientInvoiceStatusCategoryList.Select(x => x).ToList();
                }
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.OutstandingAsAtDateOnly)
                {
                    // As-at mode keeps partially paid and ledger codes, matched against the
                    // InvoiceStatusCategory key values.
                    SelectedclientInvoiceStatusCategoryList = _clientInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.PartiallyPaid.GetKeyValue() || x.StatusCategory == InvoiceStatusCategory.Ledger.GetKeyValue()).ToList();
                }
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.OutstandingwithDateRange)
                {
                    // Date range mode keeps only the open codes.
                    SelectedclientInvoiceStatusCategoryList = _clientInvoiceStatusCategoryList.Where(x => x.StatusCategory == InvoiceStatusCategory.Open.GetKeyValue()).ToList();
                }
            }
        }

        /// <summary>
        /// Fetches only once: after a non-empty load, every later call reuses the cache until
        /// Cleanup nulls it.
        /// </summary>
        private async Task GetClientInvoiceStatusDetails()
        {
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
                {
                }
                finally
                {
                    // The finally block clears busy whether the call completed, was cancelled or
                    // threw.
                    RemoveIsBusy();
                }

                // A null or empty result leaves the cache null, so the next call tries the service
                // again.
                if (entity != null && entity.Any())
                {
                    _clientInvoiceStatusCategoryList = new List<InvoiceLedgerStatusCodeViewModel>(entity.Select(e => new InvoiceLedgerStatusCodeViewModel(e, NavigationContext)).ToList());
                }
            }
        }

        #region Print and reports

        /// <summary>
        /// Validate runs every registered rule, and nothing is requested unless all visible inputs
        /// pass.
        /// </summary>
        private async void Print()
        {
            if (Validate())
            {
                await PrintReport();
            }
        }

        /// <summary>
        /// Two service calls share one token: the first fetches the report definition for the
        /// chosen format, and the second submits it with parameters filled from the form.
        /// </summary>
        private async Task PrintReport()
        {
            // When a report type other than Company is selected, @sCompany receives that type's
            // key value. The vessel's accounting company id is used when the type is Company or
            // None, and the result is null if no vessel is picked.
            var accountingCompanyId =
                SelectedType != OutstandingSalesInvoiceReportEnum.None && SelectedType != OutstandingSalesInvoiceReportEnum.Company ? 
                SelectedType.GetKeyValue()
                : VesselLookupControl != null && VesselLookupControl.SelectedItem != null
                ? VesselLookupControl.SelectedItem.Entity.AccountingCompanyId
                : null;
            // The name sent in the VesselName parameter depends on which scope input is visible.
            // With none of the flags set, it stays null.
            String selectedName = null;
            if (IsCompanyLookupVisible)
                selectedName = VesselLookupControl != null && VesselLookupControl.SelectedItem != null
                ? VesselLookupControl.SelectedItem.Entity.Display
                : null;
            else if (IsOfficeDropdownVisible)
                selectedName = SelectedOffice != null && SelectedOffice.Entity != null
                ? SelectedOffice.Entity.Description
                : null;
            else if(IsFleetLookupVisible)
            {
                selectedName = SelectedFleet != null 
                                ? SelectedFleet.Description 
                                : null;
            }
            else if (IsCompaniesLookupVisible)
            {
                // All companies has no selection, so the enum's own description is used as the
                // name.
                selectedName = OutstandingSalesInvoiceReportEnum.AllCompanies.GetDescription();
            }

            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel is checked first, so if the Excel and PDF flags are both true, the Excel
                // definition is used. With none of the three flags set, no definition is fetched
                // and the "No details found" alert follows.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.OutstandingSalesInvoiceExportExcel.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {
                    // PDF and Word share one report definition and differ only in ReportFormat.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.OutstandingSalesInvoicePdfWord.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // Same precedence as the definition choice: Excel, then Word, with PDF as the
                // fallback.
                reportRequest.ReportFormat = IsExcel ? ReportExportTypes.Excel : IsWord ? ReportExportTypes.Word : ReportExportTypes.Pdf;

                // Set the parameter values

                foreach (var p in reportRequest.ReportParameters)
                {
                    // Parameters are matched by exact, case-sensitive name. A parameter with any
                    // other name keeps whatever value the definition already had.
                    if (p.ParameterName.Equals("@sCompany"))
                    {
                        // Each value is wrapped in a one-item list, and that holds even when the
                        // value is null.
                        p.ValueToSet = new List<object> { accountingCompanyId };
                    }
                    if (p.ParameterName.Equals("@sFleetId"))
                    {
                        // The fleet id is sent whenever a fleet is held, even while another report
                        // type is visible. A blank identifier becomes null.
                        p.ValueToSet = new List<object> { (SelectedFleet != null && !string.IsNullOrWhiteSpace(SelectedFleet.Identifier)) ? SelectedFleet.Identifier : null };
                    }
                    if (p.ParameterName.Equals("@sOfficeId"))
                    {
                        // Like the fleet id, the office id is sent whenever an office is selected,
                        // whatever the report type. A blank identifier becomes null.
                        p.ValueToSet = new List<object> { (SelectedOffice != null && SelectedOffice.Entity != null && !string.IsNullOrWhiteSpace(SelectedOffice.Entity.Identifier)) ? SelectedOffice.Entity.Identifier : null };
                    }
                    if (p.ParameterName.Equals("@sAPType"))
                    {
                        // The debtor type goes as its key value, the key of None included.
                        p.ValueToSet = new List<object> { SelectedDebtorsType.GetKeyValue() };
                    }
                    if (p.ParameterName.Equals("@dAsAtDate"))
                    {
                        // Validate requires AsAtDate whenever the range is hidden, so .Value is
                        // reached only with a value. Time and kind are stripped, so 5 Mar 14:30
                        // UTC is sent as 5 Mar 00:00 Unspecified.
                        p.ValueToSet = new List<object> { AreFromToDatesVisible ? null : (DateTime?)new DateTime(AsAtDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Equals("@dFromDate"))
                    {

                        // The from/to dates are sent only in range mode, where validation has
                        // required both. In as-at mode they go as null, just as the as-at date
                        // goes as null in range mode.
                        p.ValueToSet = new List<object> { !AreFromToDatesVisible ? null : (DateTime?)new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Equals("@dToDate"))
                    {
                        p.ValueToSet = new List<object> { !AreFromToDatesVisible ? null : (DateTime?)new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (p.ParameterName.Equals("@sInhStatus"))
                    {
                        // The selected invoice status is sent as its key value.
                        p.ValueToSet = new List<object> { SelectedClientInvoiceStatus.GetKeyValue() };
                    }
                    // Unlike the others, this parameter name has no @ prefix. It carries the
                    // display name worked out above.
                    if (p.ParameterName.Equals("VesselName"))
                    {
                        p.ValueToSet = new List<object> { selectedName };
                    }
                }

                AddIsBusy();
                try
                {
                    // Reuses the token created for the definition fetch.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // An empty or missing id counts as failure and shows only the error alert. On
                // success, the queue message is sent before the information alert.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    SendRequestMessenger();
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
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

        private void SendRequestMessenger()
        {
            // These flags ask for the downloaded document to stay visible on the UI, for the file
            // to be opened and for a download message to be shown.
            var request = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                HideDownloadedDocumentOnUI = false,
                OpenDownloadedFile = true,
                SuccessMessage = "Outstanding sales invoice report downloaded successfully.",
                ShowFileDownloadedMessage = true
            };

            // Broadcast through the MVVM Light default messenger as an Insert change, tagged with
            // this screen's NavigationContext ID.
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Insert, NavigationContext.ID));

        }

        #endregion Print and reports

        #endregion Private Methods

        #region Common Properties

        /// <summary>
        /// Gets or sets the display format
        /// </summary>
        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }

            set
            {
                // Set raises the change notification only when the value differs.
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        /// <summary>
        /// Gets or sets the display format
        /// </summary>
        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }

            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        public bool IsWord
        {
            get
            {
                return _isWord;
            }

            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        public IEnumerable<KeyValuePair<CompanyTypeEnum, string>> DebtorsTypeList
        {
            get
            {
                return _debtorsTypeList;
            }

            set
            {
                Set(() => DebtorsTypeList, ref _debtorsTypeList, value);
            }
        }

        public CompanyTypeEnum SelectedDebtorsType
        {
            get
            {
                return _selectedDebtorsType;
            }

            set
            {
                Set(() => SelectedDebtorsType, ref _selectedDebtorsType, value);
            }
        }

        public List<SalesInvoiceStatusViewCategory> ClientInvoiceStatusList
        {
            get
            {
                return _clientInvoiceStatusList;
            }

            set
            {
                Set(() => ClientInvoiceStatusList, ref _clientInvoiceStatusList, value);
            }
        }

        public SalesInvoiceStatusViewCategory SelectedClientInvoiceStatus
        {
            get
            {
                return _selectedClientInvoiceStatus;
            }

            set
            {
                // The visibility update runs after Set on every assignment, even when the value is
                // unchanged. Any other category leaves AreFromToDatesVisible as it was.
                Set(() => SelectedClientInvoiceStatus, ref _selectedClientInvoiceStatus, value);
                // All outstanding also uses the range, so choosing it makes both from/to dates
                // required and the as-at date optional.
                if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.OutstandingwithDateRange || SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.AllOutstanding)
                {
                    AreFromToDatesVisible = true;
                }
                else if (SelectedClientInvoiceStatus == SalesInvoiceStatusViewCategory.OutstandingAsAtDateOnly)
                {
                    AreFromToDatesVisible = false;
                }
            }
        }
        public bool AreFromToDatesVisible
        {
            get
            {
                return _areFromToDatesVisible;
            }

            set
            {
                Set(() => AreFromToDatesVisible, ref _areFromToDatesVisible, value);
            }
        }

        public List<InvoiceLedgerStatusCodeViewModel> SelectedclientInvoiceStatusCategoryList
        {
            get
            {
                return _selectedclientInvoiceStatusCategoryList;
            }

            set
            {
                Set(() => SelectedclientInvoiceStatusCategoryList, ref _selectedclientInvoiceStatusCategoryList, value);
            }
        }

        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                // No checks here. Ordering against ToDate is enforced only by the validation rules
                // when Validate runs.
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }

            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public DateTime? AsAtDate
        {
            get
            {
                return _asAtDate;
            }

            set
            {
                Set(() => AsAtDate, ref _asAtDate, value);
            }
        }

        #endregion Common Properties

        /// <summary>
        /// Gets or sets the type
        /// </summary>
        public IEnumerable<KeyValuePair<OutstandingSalesInvoiceReportEnum, string>> TypeList
        {
            get
            {
                return _typeList;
            }

            set
            {
                this.Set(() => TypeList, ref _typeList, value);
            }
        }
        public OutstandingSalesInvoiceReportEnum SelectedType
        {
            get
            {
                return _selectedType;
            }

            set
            {
                // When changing the report type -update the visibility
                var toRefresh = Set(() => SelectedType, ref _selectedType, value);

                // MVVM Light's Set returns true only when the value changed, so re-selecting the
                // same type leaves visibility alone.
                if (toRefresh)
                {
                    SetLookupVisibility(_selectedType);
                }
            }
        }


        public SpecialisedObservableCollection<ManagementVesselDetail> LocalCompanyList
        {
            get
            {
                return _localCompanyList;
            }

            set
            {
                Set(() => LocalCompanyList, ref _localCompanyList, value);
            }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }

            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        public FleetLookupControlViewModel FleetLookup
        {
            get
            {
                return _fleetLookup;
            }

            set
            {
                Set(() => FleetLookup, ref _fleetLookup, value);
            }
        }

        public LookupViewModel SelectedFleet
        {
            get
            {
                return _selectedFleet;
            }
            set
            {
                Set(() => SelectedFleet, ref _selectedFleet, value);
            }
        }

        /// <summary>
        /// Gets or sets the office list
        /// </summary>
        public List<LookupViewModel> OfficeList
        {
            get
            {
                return _officeList;
            }

            set
            {
                this.Set(() => OfficeList, ref _officeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected office
        /// </summary>
        public LookupViewModel SelectedOffice
        {
            get
            {
                return _selectedOffice;
            }

            set
            {
                this.Set(() => SelectedOffice, ref _selectedOffice, value);
            }
        }

        public VesselChartInfoCollectionViewModel VesselChartList
        {
            get
            {
                return _vesselChartList;
            }

            set
            {
                Set(() => VesselChartList, ref _vesselChartList, value);
            }
        }

        public bool IsCompanyLookupVisible
        {
            get
            {
                return _isCompanyLookupVisible;
            }

            set
            {
                Set(() => IsCompanyLookupVisible, ref _isCompanyLookupVisible, value);
            }
        }

        /// <summary>
        /// Backed by _isOfficeLookupVisible; the validation rule and PrintReport read it under this
        /// name.
        /// </summary>
        public bool IsOfficeDropdownVisible
        {
            get
            {
                return _isOfficeLookupVisible;
            }

            set
            {
                Set(() => IsOfficeDropdownVisible, ref _isOfficeLookupVisible, value);
            }
        }

        public bool IsFleetLookupVisible
        {
            get
            {
                return _isFleetLookupVisible;
            }

            set
            {
                Set(() => IsFleetLookupVisible, ref _isFleetLookupVisible, value);
            }
        }

        public bool IsCompaniesLookupVisible
        {
            get
            {
                return _isCompaniesLookupVisible;
            }

            set
            {
                Set(() => IsCompaniesLookupVisible, ref _isCompaniesLookupVisible, value);
            }
        }

        /// <summary>
        /// Print command
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                // Built on first access and cached. Cleanup nulls the field, so a later get builds
                // a new command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public RelayCommand VesselChartsDetailsCommand
        {
            get
            {
                // Calls GetVesselChartList directly, refreshing the chart list for its current
                // FleetId.
                return _vesselChartsDetailsCommand ?? (_vesselChartsDetailsCommand = new RelayCommand(GetVesselChartList));
            }
        }

        public RelayCommand FetchLocalComapnyListCommand
        {
            get
            {
                return _fetchLocalComapnyListCommand ?? (_fetchLocalComapnyListCommand = new RelayCommand(FetchLocalComapnyList));
            }
        }

        public RelayCommand ShowClientInvoiceStatusDetailsCommand
        {
            get
            {
                return _showClientInvoiceStatusDetailsCommand ?? (_showClientInvoiceStatusDetailsCommand = new RelayCommand(ShowClientInvoiceStatusDetails));
            }
        }

        #region Cleanup

        /// <summary>
        /// Child view models are cleaned before their fields are nulled, and base cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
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
            // The selected office is one of the OfficeList items and is cleaned on its own, while
            // the list itself is only dropped.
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
            _debtorsTypeList = null;
            _officeList = null;
            _typeList = null;
            _clientInvoiceStatusList = null;
            // Nulling the status cache means a later ShowClientInvoiceStatusDetails would fetch it
            // again.
            _clientInvoiceStatusCategoryList = null;
            _selectedclientInvoiceStatusCategoryList = null;
            // With the command fields nulled, the getters would create fresh commands if the view
            // read them again.
            _printCommand = null;
            _vesselChartsDetailsCommand = null;
            _fetchLocalComapnyListCommand = null;
            _showClientInvoiceStatusDetailsCommand = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
