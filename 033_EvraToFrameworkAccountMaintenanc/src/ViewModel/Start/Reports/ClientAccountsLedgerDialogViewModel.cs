/*
 * Drives a dialog that queues a client accounts ledger report, either for one vessel's accounting
 * company or for a fleet, and opens the finished file when the notification service reports it is
 * ready. Refresh must run first: it builds the vessel and fleet lookups, adds validation rules and
 * subscribes ReportCreated, which Cleanup later removes. Picking a vessel loads its accounting
 * company asynchronously and fills the dates from that company's financial year. Each date change
 * then recalculates the financial period window that ValidDateRange checks. Print either fills a
 * report definition's parameters or sends a fleet request, and keeps the returned request id so
 * the later notification can be matched to it.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// The report format is chosen with the IsPDF, IsExcel and IsWord flags, and the scope with
    /// IsVessel. Apart from the side effects in the setters and handlers below, the flags are
    /// independent booleans.
    /// </summary>
    public class ClientAccountsLedgerDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filled by VesselChanged. The date-window logic and ValidDateRange do nothing until it is
        /// set, and it is cleared only in Cleanup.
        /// </summary>
        private AccCompanyDetail _accountingCompany;
        private string _vesselName;
        private DateTime? _financialYearStartDate;
        private DateTime? _financialYearEndDate;
        private DateTime? _previousFinancialYearStartDate;
        private DateTime? _previousFinancialYearEndDate;
        /// <summary>
        /// The financial-year-length window containing the most recently set From or To date, found
        /// by FromOrToDateChanging. Because both date setters overwrite it, it reflects whichever
        /// date was set last.
        /// </summary>
        private DateTime _financialPeriodStart;
        private DateTime _financialPeriodEnd;

        #region Properties

        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                Set(() => ToDate, ref _toDate, value);

                // Setting a date recalculates the period window around it. Setting it to null
                // leaves the previous window in place.
                if (value.HasValue && value != null)
                {
                    FromOrToDateChanging((DateTime)value);
                }
            }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                Set(() => FromDate, ref _fromDate, value);

                if (value.HasValue && value != null)
                {
                    FromOrToDateChanging((DateTime)value);
                }
            }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private bool _isPDF;
        public bool IsPDF
        {
            get => _isPDF;
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get => _isExcel;
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private bool _isWord;
        public bool IsWord
        {
            get => _isWord;
            set { Set(() => IsWord, ref _isWord, value); }
        }

        /// <summary>
        /// Lower bound of the selectable date range. In vessel mode it is set to the company's
        /// financial-year start day in 1998, and in fleet mode to 1 January 1990.
        /// </summary>
        private DateTime _selectableStartDate;
        public DateTime SelectableStartDate
        {
            get { return _selectableStartDate; }
            set { Set(() => SelectableStartDate, ref _selectableStartDate, value); }
        }

        private DateTime _selectableEndDate;
        public DateTime SelectableEndDate
        {
            get { return _selectableEndDate; }
            set { Set(() => SelectableEndDate, ref _selectableEndDate, value); }
        }

        private bool _isVessel;

        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                // OnIsVesselChanged runs only when the value actually changes, but command state
                // is refreshed on every assignment.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
                RaiseCommandChanges();
            }
        }

        private FleetVesselsListControlViewModel _fleetControl;
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        private string _fleetId;
        public string FleetId
        {
            get { return _fleetId; }
            set { Set(() => FleetId, ref _fleetId, value); }
        }

        private bool _isVesselWise;
        public bool IsVesselWise
        {
            get { return _isVesselWise; }
            set
            {
                // Switching the per-vessel option either way forces Excel on. No other format flag
                // is cleared.
                if (Set(() => IsVesselWise, ref _isVesselWise, value))
                {
                    IsExcel = true;
                }
            }
        }

        private bool _isSeparateReport;
        public bool IsSeparateReport
        {
            get
            {
                return _isSeparateReport;
            }
            set
            {
                // The PDF option's enabled state follows this flag through
                // OnIsSeparateReportChanged.
                if (Set(() => IsSeparateReport, ref _isSeparateReport, value))
                {
                    OnIsSeparateReportChanged();
                }
            }
        }

        private bool _isPdfEnabled;
        public bool IsPdfEnabled
        {
            get
            {
                return _isPdfEnabled;
            }
            set { Set(() => IsPdfEnabled, ref _isPdfEnabled, value); }
        }

        #endregion

        #region CommandHandling

        private RelayCommand _printCommand = null;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access and reset to null by Cleanup, so a later access builds a
                // new command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Constructors

        private string ReportRequestId { get; set; }
        /// <summary>
        /// Outside the designer the constructor sets up nothing. The lookups, validation and
        /// notification subscription all come from Refresh.
        /// </summary>
        public ClientAccountsLedgerDialogViewModel() : base("Client Accounts Ledger", "Client Accounts Ledger", null)
        {
            if (IsInDesignMode)
            {
                // Design-time sample data, so the view shows a selected vessel and a date in the
                // designer.
                VesselLookupControl = new VesselLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, false)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                    {
                        Entity = new VesselLookupWrapper(new DataServices.Shared.Contracts.Common.ManagementVesselDetail
                        {
                            VesselId = "Glas001",
                            VesselName = "Lady Astrid",
                            AccountingCompanyId = "1001"
                        })
                    }
                };
                FromDate = DateTime.Now;
                IsPDF = true;
            }
        }

        #endregion
        protected override void Refresh(object parameter)
        {
            InitialiseLookup();
            // Paired with the unsubscribe in Cleanup. Report-ready notifications reach
            // ReportCreated for as long as the subscription lasts.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Refresh(parameter);
        }

        private void InitialiseLookup()
        {
            IsPDF = true;
            // IsVessel starts false, so this assignment runs OnIsVesselChanged. That turns on
            // Excel and clears the dates and company id, leaving both IsPDF and IsExcel true after
            // initialisation.
            IsVessel = true;
            IsVesselWise = true;
            // Vessel selections are routed to VesselLookupControlSelectedItemChanged, which loads
            // the accounting company.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);  
            // The fleet control reports the chosen fleet through InitializeAccountsLookup, which
            // stores it in FleetId.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, InitializeAccountsLookup, new SearchFleetRequest
            {
                SearchRequestType = SearchFleetRequestType.FleetVessels
            }, true, true, false);
            AddValidationRules();
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // A missing company id is an error only in vessel mode. In fleet mode the rule
                // always passes.
                return string.IsNullOrWhiteSpace(AccountingCompanyId) && IsVessel ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;
                // The "missing" error is raised whenever the To date is empty.
                if (ToDate == null)
                {
                    error = "To date is missing.";
                }

                // Compares dates only, so a same-day range with different times is accepted. This
                // check runs after the missing check and overrides its message.
                if (FromDate != null && ToDate != null && ToDate?.Date < FromDate?.Date)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                return error;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                return (FromDate == null || FromDate == null) ? "From date is missing." : null;
            });
        }

        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                _vesselName = selectedVessel.Entity.VesselName;
                AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                // The task is not awaited, so the handler returns at once. The company and dates
                // are filled in when the lookup call finishes.
                var x = VesselChanged(AccountingCompanyId);
            }
            else
            {
                // Clearing the selection empties the company id. The dates and the loaded company
                // from the previous vessel are kept.
                _vesselName = null;
                AccountingCompanyId = null;
            }
        }

        private async Task VesselChanged(string accId)
        {
            if (!string.IsNullOrWhiteSpace(accId))
            {
                // Cancels any company lookup still in flight, so a quick change of vessel does not
                // let an older response overwrite a newer one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // If the call is cancelled, the assignment never happens and the previously
                    // loaded company, if any, is used by the code below.
                    _accountingCompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (_accountingCompany != null)
                {
                    _financialYearStartDate = _accountingCompany.CoyFinYearStart;
                    _financialYearEndDate = _accountingCompany.CoyFinYearEnd;
                    _previousFinancialYearStartDate = _financialYearStartDate.Value.AddYears(-1);
                    _previousFinancialYearEndDate = _financialYearStartDate.Value.AddDays(-1);

                    // The company is assigned before the dates, so each setter can compute its
                    // window. ToDate is set last, so the window ends up as the company's own
                    // financial year.
                    FromDate = _accountingCompany.CoyFinYearStart;
                    // Keeps the financial-year start day but moves it to 1998. For example, a
                    // start of 1 April becomes 1 April 1998. A missing start date falls back to 1
                    // January 1998.
                    SelectableStartDate = new DateTime(1998, _accountingCompany?.CoyFinYearStart?.Month ?? 1, _accountingCompany?.CoyFinYearStart?.Day ?? 1);
                    SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                    ToDate = _accountingCompany.CoyFinYearEnd;
                }

            }

        }

        private void FromOrToDateChanging(DateTime selectedDate)
        {
            // Skips dates whose year has fewer or more than four digits, which can appear while a
            // year is still being typed, and does nothing before a company is loaded.
            if (selectedDate.Year.ToString().Length == 4 && _accountingCompany != null)
            {
                selectedDate = selectedDate.Date;
                DateTime? financialStartDate = (DateTime)_accountingCompany.CoyFinYearStart.Value;
                DateTime financialEndDate = (DateTime)_accountingCompany.CoyFinYearEnd.Value;
                var diffrence = (financialStartDate.Value.Subtract(financialEndDate));
                // Converts the financial year's length to whole months using an average month of
                // 30.436806 days. For example, 1 Apr 2023 to 31 Mar 2024 is 365 days, which gives
                // 11.99 and rounds up to 12.
                double totalmonth = (int)Math.Ceiling(Math.Abs(diffrence.TotalDays / 30.436806));

                // When the company year ends on the 28th, 29 February is moved back to the 28th so
                // it falls inside a window that ends on that day.
                if (DateTime.IsLeapYear(selectedDate.Year) && selectedDate.Month == 2 && selectedDate.Day == 29 && financialEndDate.Day == 28)
                {
                    selectedDate = selectedDate.AddDays(-1);
                }

                // Starting from the company's own year, the window is moved a whole year length at
                // a time toward the selected date until the date falls inside it.
                while (financialStartDate.Value.Year >= 1998 || financialEndDate.Year <= DateTime.Now.AddYears(1).Year)
                {
                    if (selectedDate >= financialStartDate && selectedDate <= financialEndDate)
                    {
                        _financialPeriodStart = financialStartDate.Value;
                        _financialPeriodEnd = financialEndDate;
                        break;
                    }
                    else if (selectedDate < financialStartDate)
                    {
                        // Each window ends the day before the next one starts, so no day falls
                        // between two windows.
                        financialEndDate = financialStartDate.Value.AddDays(-1);
                        // For example, with a year of 1 Apr 2023 to 31 Mar 2024 and a selected
                        // date of 10 Jan 2023, this gives 1 Apr 2022 to 31 Mar 2023.
                        financialStartDate = financialStartDate.Value.AddMonths((int)-totalmonth);
                    }
                    else if (selectedDate > financialEndDate)
                    {
                        // For example, with the same year and a selected date of 15 Jun 2024, this
                        // gives 1 Apr 2024 to 31 Mar 2025.
                        financialStartDate = financialStartDate.Value.AddMonths((int)totalmonth);
                        financialEndDate = financialStartDate.Value.AddMonths((int)totalmonth).AddDays(-1);
                    }
                }
            }


        }

        /// <summary>
        /// Vessel-mode range check. It alerts and returns false on the first failure and passes
        /// when no company is loaded.
        /// </summary>
        private bool ValidDateRange()
        {
            if (_fromDate != null && _accountingCompany != null)
            {
                // When the To date lies beyond the company's financial year end, only the From
                // date is checked, against the year start. For a year of Apr 2023 to Mar 2024,
                // From 1 May 2023 to To 30 Jun 2024 passes, but From 1 Mar 2023 fails.
                if (_toDate > _accountingCompany.CoyFinYearStart.Value && _toDate > _accountingCompany.CoyFinYearEnd.Value)
                {
                    if (_fromDate.Value.Date < _accountingCompany.CoyFinYearStart.Value)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Selected range is not in financial period.");
                        return false;
                    }
                    return true;
                }

                // Otherwise the From date must not precede the selectable start or the current
                // period window's start.
                if (_fromDate.Value.Date < SelectableStartDate.Date || _fromDate.Value.Date < _financialPeriodStart)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Selected range is not in financial period.");
                    return false;
                }
            }

            if (_toDate != null && _accountingCompany != null)
            {
                if (_toDate > _accountingCompany.CoyFinYearStart.Value && _toDate > _accountingCompany.CoyFinYearEnd.Value)
                {
                    if (_fromDate.Value.Date < _accountingCompany.CoyFinYearStart.Value)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Selected range is not in financial period.");
                        return false;
                    }
                    return true;
                }
                // The To date must not exceed the selectable end or the window's end.
                if (_toDate.Value.Date > SelectableEndDate.Date || _toDate.Value.Date > _financialPeriodEnd)
                {
                    // 29 February is still accepted when the window ends on 28 February of that
                    // same year, matching the adjustment in FromOrToDateChanging.
                    if(DateTime.IsLeapYear(_toDate.Value.Year)
                        && _toDate.Value.Year == _financialPeriodEnd.Year
                        && _toDate.Value.Month == 2
                        && _toDate.Value.Day == 29
                        && _financialPeriodEnd.Day == 28)
                    {
                        return true;
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Selected range is not in financial period.");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Command handler. Vessel mode needs the property rules and ValidDateRange to pass. Fleet
        /// mode needs the property rules and the fleet control's own validation.
        /// </summary>
        public async void Print()
        {

            if (Validate())
            {
                if (IsVessel)
                {
                    if (ValidDateRange())
                    {
                        await Print(AccountingCompanyId, FromDate, ToDate);
                    }
                }
                else if (FleetControl.Validate())
                {

                    // When the fleet control requires a fleet change, it handles the print attempt
                    // itself and no report is requested here.
                    if (FleetControl.IsFleetChangeRequired)
                    {
                        FleetControl.CheckForFleetValidationOnPrint();
                    }
                    else
                    {
                        await PrintClientAccountsLedgerReport();
                    }
                }
            }
        }

        /// <summary>
        /// Fetches a report definition by file name, fills its parameters and queues it. The
        /// returned id is kept in ReportRequestId for ReportCreated.
        /// </summary>
        private async Task Print(string accountingCompanyId, DateTime? fromDate, DateTime? toDate)
        {
            ReportLight reportRequest = null;
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel selects the client accounts ledger definition and PDF or Word selects the
                // ledger definition. When both IsExcel and IsPDF are true, the Excel definition is
                // used.
                if (IsExcel)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ClientAccountsLedger.GetKeyValue(), token);
                }

                else if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.Ledger.GetKeyValue(), token);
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
                // The output format checks IsPDF first. With both flags true, the Excel-named
                // definition is therefore exported as PDF.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf :
                    IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;
                reportRequest.FriendlyFileName = "Client Account Ledger Report";
                // Parameters are matched by substring of their names, so any parameter whose name
                // contains a key gets that value.
                foreach (var item in reportRequest.ReportParameters)
                {
                    if (item.ParameterName.Contains("@sCompID"))
                    {
                        item.ValueToSet = new List<object>() { accountingCompanyId };
                    }
                    if (item.ParameterName.Contains("@dDateTranFrom"))
                    {
                        item.ValueToSet = new List<object>() { fromDate };
                    }
                    if (item.ParameterName.Contains("@dDateTranTo"))
                    {
                        item.ValueToSet = new List<object>() { toDate };
                    }
                    // Vessel reports always run with the USD flag off and an empty fleet id.
                    if (item.ParameterName.Contains("@isUSD"))
                    {
                        item.ValueToSet = new List<object>() { false };
                    }
                    if (item.ParameterName.Contains("FLEET_ID"))
                    {
                        item.ValueToSet = new List<object>() { string.Empty };
                    }
                }
                AddIsBusy();
                try
                {
                    // Stored so the later queue notification for this request can be recognised in
                    // ReportCreated.
                    ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
                if (!string.IsNullOrWhiteSpace(ReportRequestId))
                {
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
        /// Fleet-mode request. The server queues the report and returns an id that ReportCreated
        /// matches later.
        /// </summary>
        private async Task PrintClientAccountsLedgerReport()
        {
            AddIsBusy();
            // Reuses the current cancellation token instead of replacing it, so an in-flight
            // lookup is not cancelled here.
            var token = GetCurrentCancellationToken();

            try
            {
                // FromDate and ToDate are dereferenced directly. This relies on the property
                // validation in Print having rejected empty dates.
                var request = new ClientAccountsLedgerReportRequest
                {
                    VesselReportName = IsExcel ? ReportMaster.ClientAccountsLedger.GetKeyValue() :
                    ReportMaster.Ledger.GetKeyValue(),
                    CoyId = AccountingCompanyId ?? string.Empty,
                    FromDate = new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    ToDate = new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                    FleetId = FleetId,
                    IsSeparateReport = IsSeparateReport,
                    IsExcel = IsExcel
                };
                ReportRequestId = await VMService.DataService.AccountsServiceCoreAPI.GetClientAccountsLedgerReport(request, token);
                if (string.IsNullOrWhiteSpace(ReportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                // A null id also matches the blank check above, so in that case both error alerts
                // are shown.
                if(ReportRequestId == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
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
        /// Acts only on notifications whose id matches the last request from this dialog. Responses
        /// for other requests are ignored.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == ReportRequestId)
            {
                // Opens the file with its associated application only when the file exists
                // locally. Otherwise no message is shown.
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
            }
        }

        /// <summary>
        /// Callback from the fleet control. The fleet id is recorded only once the fleet control's
        /// vessel list exists, and a blank id leaves the previous FleetId unchanged.
        /// </summary>
        private void InitializeAccountsLookup(string fleetId)
        {
            if (FleetControl != null && FleetControl.VesselChartList != null)
            {
            if (!string.IsNullOrWhiteSpace(fleetId))
               {
                   FleetId = fleetId;
               }
            }
        }

        /// <summary>
        /// Switching between vessel and fleet mode resets the selections and dates and forces Excel
        /// on, so no choice from the other mode carries over.
        /// </summary>
        private void OnIsVesselChanged()
        {
            IsExcel = true;
            AccountingCompanyId = null;

            if (FleetControl != null)
            {
                if (IsVessel)
                {
                    // The fleet selection is cleared only when switching into vessel mode. FleetId
                    // is cleared in both directions.
                    if (FleetControl.FleetLookup != null)
                    {
                        FleetControl.FleetLookup.SelectedItem = null;
                    }
                }
                FleetId = null;
            }

            if (!IsVessel)
            {
                // Fleet mode has no company financial year, so it gets a fixed wide range from 1
                // January 1990 to eighteen months from today.
                SelectableEndDate = DateTime.Now.Date.AddMonths(18);
                SelectableStartDate = DateTime.Parse("1990-01-01");
            }
            if (VesselLookupControl != null)
            {
                if (VesselLookupControl.SelectedItem != null)
                {
                    VesselLookupControl.SelectedItem = null;
                }
            }
            // The dates are cleared after the other resets. A null date does not trigger
            // FromOrToDateChanging, so the last window stays in place.
            FromDate = null;
            ToDate = null;
            // PDF is available in vessel mode, or in fleet mode only with separate reports.
            IsPdfEnabled = IsSeparateReport || IsVessel;
        }

        /// <summary>
        /// In fleet mode PDF is enabled only for separate reports.
        /// </summary>
        private void OnIsSeparateReportChanged()
        {
            if (IsSeparateReport)
            {
                IsPdfEnabled = true;
            }
            else
            {
                IsPdfEnabled = false;
            }
        }


        /// <summary>
        /// Releases the child lookups and drops cached state. Removing the notification handler
        /// stops ReportCreated from running for this dialog afterwards.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }

            _printCommand = null;
            _accountingCompany = null;

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
