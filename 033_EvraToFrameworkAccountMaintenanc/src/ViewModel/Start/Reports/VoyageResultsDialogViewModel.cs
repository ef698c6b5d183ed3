/*
 * Drives a dialog that queues a voyage results report, either for one vessel or for a fleet, as
 * PDF, Excel or Word. Picking a vessel loads its accounting company. That company fills the dates
 * with its financial year and gives the current and previous year bounds that Print checks. Print
 * validates the inputs, fetches a report template by file name, fills its parameters from the
 * dialog state and queues it. The returned ID lets ReportCreated, subscribed in Initialise and
 * removed in Cleanup, open only the latest request's file.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class VoyageResultsDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// These three format flags decide both the template and the format sent. Excel has its own
        /// templates, PDF and Word share one, and PDF outranks Excel, which outranks Word.
        /// </summary>
        private bool _isPDF;

        private bool _isExcel;

        private bool _isWord;

        private VesselLookupControlViewModel _vesselLookupControl;

        private FleetVesselsListControlViewModel _fleetControl;

        private DateTime? _toDate;

        private DateTime? _fromDate;

        /// <summary>
        /// Picks the summary Excel template over the detail one and feeds the IsDetails report
        /// parameter.
        /// </summary>
        private bool _isReportOptionSummary;

        /// <summary>
        /// True for a single-vessel report, false for a fleet report. Changing it through IsVessel
        /// clears the other mode's selection and both dates.
        /// </summary>
        private bool _isVessel;

        /// <summary>
        /// Only ever set from the selected vessel. It is null when there is no vessel or the vessel
        /// has no company ID, and in vessel mode that fails validation.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// These three flags pick the fleet report's SeqOrder value. The first one set wins, in the
        /// order company ID, company name, vessel name, and with none set the value is null.
        /// </summary>
        private bool _isCoyIdSelected;

        private bool _isCompanySelected;

        private bool _isVesselSelected;

        /// <summary>
        /// Loaded by VesselChanged for the chosen vessel. While it is null, ValidDateRange accepts
        /// any range.
        /// </summary>
        private AccCompanyDetail _accountingCompany;

        /// <summary>
        /// The ID returned when the latest request was queued. ReportCreated only acts on a
        /// response carrying this ID, so each new print replaces the request being watched.
        /// </summary>
        private string _reportRequestId;

        private RelayCommand _printCommand;

        private RelayCommand _exportCommand;

        /// <summary>
        /// Bounds of the financial year before the company's current one, computed in
        /// VesselChanged; together they form the second range ValidDateRange accepts.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate;

        private DateTime? _previousFinancialYearEndDate;

        #endregion Private Members

        #region Public Properties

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

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        /// <summary>
        /// Gets or sets a control model that allows selection of a vessel.
        /// </summary>
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        /// <summary>
        /// Gets the handler for the control which permits Fleet(s) to be selected.
        /// </summary>
        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set { Set(() => FleetControl, ref _fleetControl, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public bool IsReportOptionSummary
        {
            get { return _isReportOptionSummary; }
            set { Set(() => IsReportOptionSummary, ref _isReportOptionSummary, value); }
        }

        public bool IsVessel
        {
            get { return _isVessel; }
            set
            {
                // Set returns true only when the value really changes, so assigning the same mode
                // again leaves selections and dates alone.
                if (Set(() => IsVessel, ref _isVessel, value))
                {
                    OnIsVesselChanged();
                }
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public bool IsCoyIdSelected
        {
            get { return _isCoyIdSelected; }
            set { Set(() => IsCoyIdSelected, ref _isCoyIdSelected, value); }
        }

        public bool IsCompanySelected
        {
            get { return _isCompanySelected; }
            set { Set(() => IsCompanySelected, ref _isCompanySelected, value); }
        }

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set { Set(() => IsVesselSelected, ref _isVesselSelected, value); }
        }

        /// <summary>
        /// Gets print command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        /// <summary>
        /// Gets export command.
        /// </summary>
        public RelayCommand ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export)); }
        }

        #endregion Public Properties

        #region Constructors

        public VoyageResultsDialogViewModel()
            : base("Voyage Results", "Voyage Results", null)
        {
            // Sample data for the designer only. Outside design mode the constructor does nothing
            // beyond the base call; lookups, validation and defaults are set up in Initialise.
            if (IsInDesignMode)
            {
                VesselLookupControl = new VesselLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null, false);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "Glas001", VesselName = "Lady Astrid", AccountingCompanyId = "1001" }) };
                InitialiseLookup();
                IsReportOptionSummary = true;
                IsCoyIdSelected = true;
                IsPDF = true;
            }
        }

        #endregion Constructors

        #region Initialisation Procedures

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // Must be undone in Cleanup, because the service keeps a reference to this handler and
            // so to this view model until then.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;

            InitialiseLookup();

            AddValidationRules();

            // InitialiseLookup has already set IsVessel to true, so this assignment changes
            // nothing and does not clear the dates a second time.
            IsVessel = true;

            IsReportOptionSummary = true;

            IsCoyIdSelected = true;

            IsPDF = true;

            base.Initialise();
        }

        private void InitialiseLookup()
        {
            // The selection callback is what links a vessel pick to the company load and the
            // default dates.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, null, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.UserFleets }, true, true, false);
            // On first run this flips IsVessel from false to true, so OnIsVesselChanged runs and
            // clears any fleet selection and both dates when the fleet control has a lookup.
            IsVessel = true;
        }

        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A missing link anywhere (no selection, no entity or a blank ID) gives null rather
            // than blank text. The company load is then skipped and validation reports the vessel
            // as missing.
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // The task is not awaited. The handler returns at once and the dates are filled
                // when the load completes.
                var task = VesselChanged(AccountingCompanyId);
            }
        }

        #endregion Initialisation Procedures

        #region Validation

        private void AddValidationRules()
        {
            // Only required in vessel mode. In fleet mode this rule returns no error whatever the
            // value.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string errorMessage = string.Empty;
                if (!FromDate.HasValue)
                {
                    errorMessage = "From date is missing.";
                }
                return errorMessage;
            });
            // The ordering check needs both dates, so a missing ToDate only ever yields the
            // missing message. Equal dates pass.
            AddPropertyValidation(() => ToDate, () =>
            {
                string errorMessage = string.Empty;
                if (!ToDate.HasValue)
                {
                    errorMessage = "To date is missing.";
                }
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    errorMessage = "To Date should be greater than or equal to From Date.";
                }
                return errorMessage;
            });
        }

        #endregion Validation

        #region Fleet Vessel Selection Operations

        /// <summary>
        /// Resets child controls based on the intended change.
        /// </summary>
        private void OnIsVesselChanged()
        {
            // Switching modes clears the dates as well, so the range must be chosen again. In
            // vessel mode the dates are refilled only when a vessel pick loads a company.
            if (FleetControl != null)
            {
                if (IsVessel && FleetControl.FleetLookup != null)
                {
                    FleetControl.FleetLookup.SelectedItem = null;
                    FromDate = null;
                    ToDate = null;
                }
            }

            // Dates are cleared here only when a vessel was selected, so switching to fleet mode
            // with an empty vessel lookup keeps any dates already entered.
            if (!IsVessel && VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
            {
                VesselLookupControl.SelectedItem = null;
                FromDate = null;
                ToDate = null;
            }
        }

        #endregion Fleet Vessel Selection Operations

        #region Accounting Company Operations

        /// <summary>
        /// Loads the accounting company of the selected vessel and sets the report dates to its financial year.
        /// </summary>
        /// <param name="accId"></param>
        /// <returns></returns>
        private async Task VesselChanged(string accId)
        {
            if (!string.IsNullOrWhiteSpace(accId))
            {
                // Each load gets a new token in place of the current one, and the token is passed
                // to the service call.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                // A cancelled load is swallowed. The finally block still removes the busy mark,
                // keeping AddIsBusy and RemoveIsBusy paired.
                try
                {
                    _accountingCompany = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // CoyFinYearStart.Value throws when the start date is null, so the company record
                // must carry one for the dates to be set.
                if (_accountingCompany != null)
                {
                    // The previous year is derived from the current one: its start is one calendar
                    // year before CoyFinYearStart, and its end is CoyFinYearStart moved back a
                    // single day. For a year running from the first of April to the last of March,
                    // the previous start is the first of April one year earlier, and the previous
                    // end is the day before the current year's start.
                    _previousFinancialYearStartDate = _accountingCompany.CoyFinYearStart.Value.AddYears(-1);
                    _previousFinancialYearEndDate = _accountingCompany.CoyFinYearStart.Value.AddDays(-1);
                    // The dialog defaults to the whole current financial year, a range that passes
                    // the first branch of ValidDateRange.
                    FromDate = _accountingCompany.CoyFinYearStart;
                    ToDate = _accountingCompany.CoyFinYearEnd;
                }
            }
        }

        #endregion Accounting Company Operations

        #region Print Operations

        /// <summary>
        /// To validate data ranges and financial year based on companyid for report.
        /// </summary>
        /// <returns></returns>
        private bool ValidDateRange()
        {
            bool result = true;
            // No company loaded means no range check, so the method returns true.
            if (_accountingCompany == null)
            {
                return result;
            }
            // Only the year holding FromDate is checked, with inclusive bounds. Take a current
            // year from April of year N to March of N+1. From in May of N with To in May of N+1
            // fails with the first alert. From in June of N-1 with To in June of N fails with the
            // second. A FromDate in neither year passes without ToDate being looked at.
            if (FromDate >= _accountingCompany.CoyFinYearStart && FromDate <= _accountingCompany.CoyFinYearEnd)
            {
                if (!(ToDate >= _accountingCompany.CoyFinYearStart && ToDate <= _accountingCompany.CoyFinYearEnd))
                {
                    // The alert is raised here, so Print shows nothing more when false is
                    // returned.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside financial year");
                    result = false;
                }
            }
            else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate)
            {
                if (!(ToDate >= _previousFinancialYearStartDate && ToDate <= _previousFinancialYearEndDate))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report End-Date is outside previous financial year");
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Commits the changes and prints the reports
        /// </summary>
        private void Print()
        {
            if (IsVessel)
            {
                // The && short-circuits, so range alerts appear only once field validation has
                // passed. The report task is not awaited; busy state and alerts are handled inside
                // it.
                if (Validate() && ValidDateRange())
                {
                    var task = PrintVoyageVesselReportAsync();
                }
            }
            else
            {
                // The single & makes both validations run, so errors on the dialog and on the
                // fleet control appear together.
                if (Validate() & FleetControl.Validate())
                {
                    // When the fleet control reports a pending change, that check is run instead
                    // and this call queues no report.
                    if (FleetControl.IsFleetChangeRequired)
                    {
                        FleetControl.CheckForFleetValidationOnPrint();
                    }
                    else
                    {
                        var task = PrintVoyageFleetReportAsync();
                    }
                }
            }
        }

        private async Task PrintVoyageVesselReportAsync()
        {
            ReportLight reportRequest = null;
            // Busy is marked before the token work and removed in finally, covering both service
            // calls and the cancelled case.
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel picks a summary or detail template that includes city. PDF and Word share
                // one template. With no format flag set, no template is fetched and "No details
                // found." is shown.
                if (IsExcel)
                {
                    if (IsReportOptionSummary)
                        reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Voy_Summary_With_City_Excel), token);
                    else
                        reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Voy_Detail_With_City_Excel), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Voy_Summary_Detail_MR), token);
                }
                if (reportRequest != null)
                {
                    // PDF takes precedence, then Excel, with Word as the fallback, so only one
                    // format is sent even if several flags were true.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.WORD;
                    // Parameters are matched by substring, so any name containing the key is
                    // filled. Each value goes in a one-element list.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@FleetID"))
                        {
                            // This method runs from Print's vessel branch, where IsVessel is true,
                            // so the fleet parameter gets an empty string.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { !IsVessel ? FleetControl.FleetId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@CoyID"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { !string.IsNullOrWhiteSpace(AccountingCompanyId) ? AccountingCompanyId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@FinYrStartDate"))
                        {
                            // Rebuilding from the Ticks of .Date drops both time and Kind: a Local
                            // value at 14:30 becomes midnight of the same day with Kind
                            // Unspecified. FromDate.Value relies on validation having required the
                            // date.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@DateTo"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("IsDetails"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { IsReportOptionSummary };
                        }
                    }
                    // The ID is stored before the alert so ReportCreated can recognise the
                    // finished file. A blank ID makes ReportRequestAlert show the failure message.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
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

        private async Task PrintVoyageFleetReportAsync()
        {
            // Sort order for the fleet report. It stays null when none of the three flags is set,
            // and that null is sent as SeqOrder.
            string reportSequence = null;
            if (IsCoyIdSelected)
            {
                reportSequence = "COYID";
            }
            else if (IsCompanySelected)
            {
                reportSequence = "COYName";
            }
            else if (IsVesselSelected)
            {
                reportSequence = "VesName";
            }

            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                {
                    if (IsReportOptionSummary)
                        reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Voy_Summary_Excel), token);
                    else
                        reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Voy_Detail_Excel), token);
                }
                else if (IsPDF || IsWord)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.Voy_Summary_Detail), token);
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.WORD;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@FleetID"))
                        {
                            // Print only calls this in fleet mode, so the fleet control's selected
                            // ID is sent.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { !IsVessel ? FleetControl.FleetId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@CoyID"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { !string.IsNullOrWhiteSpace(AccountingCompanyId) ? AccountingCompanyId : string.Empty };
                        }
                        if (reportParameter.ParameterName.Contains("@FinYrStartDate"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@DateTo"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("IsDetails"))
                        {
                            // Here IsDetails is the inverse of the summary option, so it is true
                            // when the detail report was chosen.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { !IsReportOptionSummary };
                        }
                        if (reportParameter.ParameterName.Contains("SeqOrder"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object>() { reportSequence };
                        }
                    }
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    ReportRequestAlert(_reportRequestId);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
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

        #endregion Print Operations

        #region Export Operations

        /// <summary>
        /// Validates the dialog for export.
        /// </summary>
        private void Export()
        {
            if (Validate())
            {
            }
        }

        /// <summary>
        /// Raised by the notification service for every queued response, not only this dialog's,
        /// hence the ID filter below.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                // Responses for other requests, or whose file is not on disk, are ignored. A match
                // hands the path to Process.Start and then shows a success alert.
                if (reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
            }
        }

        private void ReportRequestAlert(string reportRequestId)
        {
            // A blank or null ID counts as a failed request. Any other value only means the
            // request was queued, not that the report exists yet.
            if (string.IsNullOrWhiteSpace(reportRequestId))
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            else this.VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
        }

        #endregion Export Operations

        #region Cleanup

        /// <summary>
        /// Called when the view owning this model is unloaded - unsubscribes from notification changes etc
        /// </summary>
        public override void Cleanup()
        {
            // Each child control runs its own Cleanup before the reference is dropped, so its
            // subscriptions end with this dialog.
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
            // Pairs with the subscription in Initialise. Without it the service would keep calling
            // ReportCreated on this dialog after its view is gone.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _printCommand = null;
            _exportCommand = null;
            // Dropping the company also drops the basis for ValidDateRange's checks.
            _accountingCompany = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
