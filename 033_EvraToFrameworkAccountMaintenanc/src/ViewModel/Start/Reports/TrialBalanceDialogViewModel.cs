/*
 * Drives a dialog that requests trial balance reports, either for one vessel's accounting company
 * or for a fleet, in PDF, Excel or Word format. Bindable flags and dates feed validation rules
 * registered in Initialise. The Print command validates, then starts one of two async builders:
 * each either fills a report template's parameters and queues it through the shared API, or sends
 * a fleet request object to the finance API. Each path stores the returned request id in
 * _reportRequestId, and ReportCreated matches incoming queue responses against that id and opens
 * the generated file. ReportCreated is subscribed to the notification service in Initialise and
 * removed in Cleanup. Some setters cascade: switching between vessel and fleet clears the other
 * side's selection and recomputes Word availability, and publishing forces zero-balance
 * suppression.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class TrialBalanceDialogViewModel : BaseNavigationViewModel
    {
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private FleetVesselsListControlViewModel _fleetControl;
        private VesselLookupControlViewModel _vesselLookupControl;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        private bool _isReportsEnabled;
        private bool _isViewStandardTrialBalance;
        private bool _isAnalysisByAuxiliaryAccounts;
        private bool _isSuppressZeroBalances;
        private bool _isCreditorSplit;
        private bool _isAnalysisByAux;
        private bool _isUsdAmounts;
        private bool _isSplitCreditorAccounts;
        private bool _isPublishReport;
        private bool _isVessel;
        private string _accountingCompanyId;
        /// <summary>
        /// Id returned by the most recent queued request; ReportCreated only reacts to a queue
        /// response whose ResponseId equals this value, so a newer print replaces the one being
        /// waited for.
        /// </summary>
        private string _reportRequestId;
        private bool _isSuppressZeroBalancesEnabled;
        private bool _isShowLogo;
        private bool _isVesselWise;
        private bool _isSummary;
        private bool _isSeparateReport;
        /// <summary>
        /// Backing field for whether Word output is offered; it is recomputed by the
        /// IsSeparateReport setter and by OnIsVesselChanged, since a separate fleet report cannot
        /// be produced as Word.
        /// </summary>
        private bool _isWordEnable;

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

        public FleetVesselsListControlViewModel FleetControl
        {
            get => _fleetControl;

            set => Set(() => FleetControl, ref _fleetControl, value);
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;

            set => Set(() => VesselLookupControl, ref _vesselLookupControl, value);
        }

        public DateTime? ToDate
        {
            get => _toDate;

            set
            {
                // Set returns true only when the value actually changed, and the nested assignment
                // strips the time. For example, setting 14:30 on some day stores it, then
                // re-enters with midnight of that day, which changes it again. The third pass
                // finds the value equal, so Set returns false and the recursion stops.
                if (Set(() => ToDate, ref _toDate, value) && value.HasValue)
                {
                    ToDate = ToDate.Value.Date;
                }
            }
        }

        public DateTime? FromDate
        {
            get => _fromDate;

            set
            {
                // Same time-stripping pattern as ToDate: the re-entrant assignment stores
                // midnight, and the following equal value ends the recursion because Set reports
                // no change.
                if (Set(() => FromDate, ref _fromDate, value) && value.HasValue)
                {
                    FromDate = FromDate.Value.Date;
                }
            }
        }

        public bool IsReportsEnabled
        {
            get => _isReportsEnabled;

            set => Set(() => IsReportsEnabled, ref _isReportsEnabled, value);
        }

        public bool IsViewStandardTrialBalance
        {
            get => _isViewStandardTrialBalance;

            set => Set(() => IsViewStandardTrialBalance, ref _isViewStandardTrialBalance, value);
        }

        public bool IsAnalysisByAuxiliaryAccounts
        {
            get => _isAnalysisByAuxiliaryAccounts;

            set => Set(() => IsAnalysisByAuxiliaryAccounts, ref _isAnalysisByAuxiliaryAccounts, value);
        }

        public bool IsSuppressZeroBalances
        {
            get => _isSuppressZeroBalances;

            set => Set(() => IsSuppressZeroBalances, ref _isSuppressZeroBalances, value);
        }

        public bool IsCreditorSplit
        {
            get => _isCreditorSplit;

            set => Set(() => IsCreditorSplit, ref _isCreditorSplit, value);
        }

        public bool IsAnalysisByAux
        {
            get => _isAnalysisByAux;

            set => Set(() => IsAnalysisByAux, ref _isAnalysisByAux, value);
        }

        public bool IsUsdAmounts
        {
            get => _isUsdAmounts;

            set => Set(() => IsUsdAmounts, ref _isUsdAmounts, value);
        }

        public bool IsSplitCreditorAccounts
        {
            get => _isSplitCreditorAccounts;

            set => Set(() => IsSplitCreditorAccounts, ref _isSplitCreditorAccounts, value);
        }

        public bool IsPublishReport
        {
            get => _isPublishReport;

            set
            {
                // Unlike the other setters, the dependent updates run even when the value is
                // unchanged. While publishing, the zero-balance option is forced on and its
                // checkbox disabled; turning publishing off re-enables the checkbox but leaves the
                // current suppression value as it was.
                Set(() => IsPublishReport, ref _isPublishReport, value);
                IsSuppressZeroBalancesEnabled = !value;
                if (value)
                {
                    IsSuppressZeroBalances = true;
                }
            }
        }

        public bool IsVessel
        {
            get => _isVessel;

            set
            {
                // OnIsVesselChanged runs only on a real change, so reassigning the same mode does
                // not clear selections or reset IsReportsEnabled.
                if (Set(() => IsVessel, ref _isVessel, value))
                    OnIsVesselChanged();
            }
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;

            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }

        public bool IsSuppressZeroBalancesEnabled
        {
            get => _isSuppressZeroBalancesEnabled;

            set => Set(() => IsSuppressZeroBalancesEnabled, ref _isSuppressZeroBalancesEnabled, value);
        }

        public bool IsShowLogo
        {
            get => _isShowLogo;

            set => Set(() => IsShowLogo, ref _isShowLogo, value);
        }

        public bool IsVesselWise
        {
            get => _isVesselWise;

            set => Set(() => IsVesselWise, ref _isVesselWise, value);
        }

        public bool IsSummary
        {
            get => _isSummary;

            set => Set(() => IsSummary, ref _isSummary, value);
        }

        public bool IsSeparateReport
        {
            get => _isSeparateReport;

            set
            {
                // Word output is allowed only when a separate report is not requested; the
                // PDF/Excel-only rule is enforced again in PrintTrialBalanceForFleetReportAsync.
                if (Set(() => IsSeparateReport, ref _isSeparateReport, value))
                    IsWordEnable = _isSeparateReport ? false : true;
            }
        }


        public bool IsWordEnable
        {
            get => _isWordEnable;

            set => Set(() => IsWordEnable, ref _isWordEnable, value);
        }

        /// <summary>
        /// Lazily created by PrintCommand and set to null in Cleanup, so any later access after
        /// cleanup builds a fresh command.
        /// </summary>
        private RelayCommand _printCommand;

        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        /// <summary>
        /// Both titles passed to the base are the same text; no navigation context is supplied
        /// here, since Initialise builds the child controls later from NavigationContext.
        /// </summary>
        public TrialBalanceDialogViewModel() : base("Trial Balance", "Trial Balance", null)
        {
            // Design-mode only: fills vessel mode, a sample vessel selection and PDF so the
            // designer can render the dialog without services.
            if (IsInDesignMode)
            {
                IsVessel = true;
                VesselLookupControl = new VesselLookupControlViewModel(Common.Services.Default.NavigationContext.DesignContext(), null, false);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>
                {
                    Entity = new VesselLookupWrapper(
                        new ManagementVesselDetail
                        {
                            VesselId = "Glas001",
                            VesselName = "Lady Astrid",
                            AccountingCompanyId = "1001",
                        })
                };
                IsPDF = true;
            }
        }

        protected override void Initialise()
        {
            // The child controls must exist before IsVessel is set below, because
            // OnIsVesselChanged reads FleetControl and VesselLookupControl. The vessel lookup
            // reports selection changes to VesselLookupControlSelectedItemChanged, which fills the
            // company id and default dates.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, false, false, false, true);
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, null, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.ManagementTools }, true, true, false);
            // Rules are registered before the defaults are assigned, so the assignments below run
            // with validation already in place.
            AddValidationRules();
            IsViewStandardTrialBalance = true;
            IsSuppressZeroBalances = true;
            IsSuppressZeroBalancesEnabled = true;
            // The field starts false, so this assignment counts as a change and runs
            // OnIsVesselChanged, which clears any fleet lookup selection. It also sets
            // IsWordEnable, which is then set again explicitly on the next lines.
            IsVessel = true;
            IsPDF = true;
            IsSummary = true;
            IsWordEnable = true;
            // IsVesselWise is not assigned here, so these notifications push the current values of
            // these two flags to the view.
            RaisePropertyChanged(() => IsVesselWise);
            RaisePropertyChanged(() => IsSummary);

            // Subscribes to queue responses for the dialog's lifetime; Cleanup removes the same
            // handler so the service no longer calls into this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// Called from the IsVessel setter after the new mode is stored, so IsVessel and _isVessel
        /// already hold the new value here.
        /// </summary>
        private void OnIsVesselChanged()
        {
            IsReportsEnabled = false;
            // Vessel mode always allows Word; fleet mode allows it only when no separate report is
            // requested, matching the IsSeparateReport setter.
            IsWordEnable = _isVessel ? true : IsSeparateReport ? false : true;
            if (!IsVessel)
                IsPublishReport = false;
            if (FleetControl != null)
            {
                // Entering vessel mode drops the fleet selection, and the block below drops the
                // vessel selection when entering fleet mode, so only the active mode keeps a
                // choice.
                if (IsVessel && FleetControl.FleetLookup != null)
                    FleetControl.FleetLookup.SelectedItem = null;
            }

            if (!IsVessel && VesselLookupControl != null && VesselLookupControl.SelectedItem != null)
                VesselLookupControl.SelectedItem = null;
        }

        private void AddValidationRules()
        {
            // A company id is required only in vessel mode; it is filled from the selected vessel,
            // so the message refers to the vessel rather than the id.
            AddPropertyValidation(() => AccountingCompanyId,
                () => IsVessel && string.IsNullOrWhiteSpace(AccountingCompanyId)
                    ? "Vessel name is missing." : null);
            AddPropertyValidation(() => FromDate, () => !FromDate.HasValue ? "From date is missing." : string.Empty);
            // The ordering check runs after the missing check and overwrites its message. For
            // example, FromDate on the 1st of a month with ToDate on the last day of the previous
            // month gives the ordering message.
            AddPropertyValidation(() => ToDate, () =>
            {
                string returnMessage = string.Empty;
                if (!ToDate.HasValue || (!ToDate.HasValue))
                    returnMessage = "To date is missing.";

                if (FromDate != null && ToDate != null && ToDate < FromDate)
                    returnMessage = "To Date should be greater than or equal to From Date.";

                return returnMessage;
            });
        }

        /// <summary>
        /// Callback from the vessel lookup. A selection with an accounting company id sets the date
        /// range to the whole previous calendar month; a cleared selection empties the id but keeps
        /// the dates.
        /// </summary>
        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {

            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null ? selectedVessel.Entity.AccountingCompanyId : null;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // The first of the current month minus one day gives the last day of the previous
                // month, which is assigned to both dates first. In January this yields the last
                // day of December of the previous year.
                FromDate = ToDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddDays(-1);
                if (ToDate != null)
                {
                    // Moves FromDate back to the first of ToDate's month. If today falls in April,
                    // the range becomes 1 March to 31 March.
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
            }
        }

        public void Print()
        {
            // In vessel mode only this view model's rules are checked; in fleet mode the fleet
            // control must also validate. The && and || short-circuit so that Validate runs once
            // per call.
            if ((IsVessel && Validate()) || (!IsVessel && Validate() && FleetControl.Validate()))
            {
                // The task is started but not awaited, so Print returns at once; busy state,
                // alerts and cancellation are handled inside the chosen async method.
                Task printReportAsyncTask = IsVessel ? PrintTrialBalanceForVesselReportAsync() : PrintTrialBalanceForFleetReportAsync();
            }
        }

        /// <summary>
        /// Loads the vessel trial balance template, fills its parameters from the dialog and queues
        /// it, saving the returned id for ReportCreated.
        /// </summary>
        private async Task PrintTrialBalanceForVesselReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();

            // Replaces the current cancellation token before any service call, and the token is
            // passed to every awaited call below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Excel uses its own template, while PDF and Word share the PDF template; the
                // export format set below decides the output type. If no format flag is set, no
                // template is loaded and the "No details found." branch is taken.
                if (IsExcel)
                {
                    //Excel
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.vesselTrialBalanceReport.GetKeyValue(), token);
                }
                else if (IsPDF || IsWord)
                {   //PDF
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.vesselTrialBalanceReportPDF.GetKeyValue(), token);
                }
                if (reportRequest != null)
                {
                    // Format precedence is PDF, then Excel, then Word, so with several flags set
                    // PDF wins.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);
                    // Parameters are matched by substring, so a name containing several keys
                    // receives each matching value in turn, with the last match kept; parameters
                    // matching no key keep the values the template already had.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // The date part is rebuilt as an Unspecified-kind DateTime at
                            // midnight. Validation has required both dates, so .Value is only
                            // reached after Validate succeeded.
                            reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (reportParameter.ParameterName.Contains("SuppressZero"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances };
                        }
                        if (reportParameter.ParameterName.Contains("@Creditor_Split"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsCreditorSplit };
                        }
                        if (reportParameter.ParameterName.Contains("@AnalysisByAux"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsAnalysisByAux };
                        }
                        if (reportParameter.ParameterName.Contains("@PublishReport"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsPublishReport };
                        }
                        if (reportParameter.ParameterName.Contains("IsShowLogo"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsShowLogo };
                        }
                        if (reportParameter.ParameterName.Contains("ShowConsolidatedLogo"))
                        {
                            // A single-vessel report always sends false for the consolidated logo,
                            // whatever the dialog shows.
                            reportParameter.ValueToSet = new List<object> { false };
                        }
                    }
                    // The shared API queues the report; an empty or whitespace id is treated as
                    // failure, and any other id is kept so ReportCreated can match the finished
                    // file.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Handles fleet mode in three layouts: vessel-wise, separate report per vessel, and
        /// summary. Excel vessel-wise and separate reports go to the finance API with a request
        /// object; the rest use a report template queued through the shared API.
        /// </summary>
        private async Task PrintTrialBalanceForFleetReportAsync()
        {
            // When the fleet control reports a pending fleet change, it handles the print check
            // itself and no request is sent; busy state is not touched on this path.
            if (FleetControl.IsFleetChangeRequired)
                FleetControl.CheckForFleetValidationOnPrint();
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    #region Fleet Vessel Wise Report Download
                    if (IsVesselWise)
                    {
                        // Vessel-wise Excel sends the fleet and options straight to the finance
                        // API, naming the vessel Excel template, and receives a request id without
                        // loading a template here.
                        if (IsExcel)
                        {
                            //get trial Balance Fleet Vessel wise
                            ISSFinanceAPI financeAPIService = VMService.DataService.SSFinanceAPI;
                            var TrialBalFleetVesselWise = new TrialBalFleetVesselWiseReportRequest
                            {
                                FleetId = FleetControl.FleetId,
                                FromDate = FromDate == null ? FromDate : FromDate.Value,
                                ToDate = ToDate == null ? ToDate : ToDate.Value,
                                IsAnalysisByAux = IsAnalysisByAux,
                                IsCreditorSplit = IsCreditorSplit,
                                IsShowLogo = IsShowLogo,
                                IsSuppressZeroBalances = IsSuppressZeroBalances,
                                VesselReportName = ReportMaster.vesselTrialBalanceReport.GetKeyValue(),
                                IsExcel = IsExcel
                            };
                            _reportRequestId = await financeAPIService.GetTrialBalFleetVesselWiseReport(TrialBalFleetVesselWise, token);
                        }
                        else if (IsPDF || IsWord)
                        {   //PDF
                            // Vessel-wise PDF and Word load the fleet vessel-wise template, whose
                            // parameters are filled in the template branch further down.
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.trialBalFleetVesselWiseReport.GetKeyValue(), token);
                        }
                    }
                    #endregion
                    else if (IsSeparateReport)
                    {
                        if (IsExcel || IsPDF)
                        {
                            //get trial Balance Fleet Vessel wise
                            ISSFinanceAPI financeAPIService = VMService.DataService.SSFinanceAPI;
                            var TrialBalFleetVesselWise = new TrialBalFleetVesselWiseReportRequest
                            {
                                FleetId = FleetControl.FleetId,
                                FromDate = FromDate == null ? FromDate : FromDate.Value,
                                ToDate = ToDate == null ? ToDate : ToDate.Value,
                                IsAnalysisByAux = IsAnalysisByAux,
                                IsCreditorSplit = IsCreditorSplit,
                                IsShowLogo = IsShowLogo,
                                IsSuppressZeroBalances = IsSuppressZeroBalances,
                                VesselReportName = IsExcel ? ReportMaster.vesselTrialBalanceReport.GetKeyValue() : ReportMaster.vesselTrialBalanceReportPDF.GetKeyValue(),
                                IsSeparateReport = IsSeparateReport,
                                IsExcel = IsExcel
                            };
                            _reportRequestId = await financeAPIService.GetTrialBalFleetVesselWiseReport(TrialBalFleetVesselWise, token);
                        }
                        else
                        {
                            // Word is refused here as well as disabled in the view through
                            // IsWordEnable; the return still runs the finally block, so busy state
                            // is removed.
                            VMService.DialogService.AlertOnUI(MessageType.Error, "A Seperate report is not available in Word Format.");
                            return;
                        }
                    }
                    #region Fleet Summary Report Download
                    else
                    {
                        // Summary layout: Excel has its own template and PDF and Word share the
                        // PDF template, as in the vessel report.
                        if (IsExcel)
                        {
                            //Excel
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.trialBalFleetSummaryReport.GetKeyValue(), token);
                        }
                        else if (IsPDF || IsWord)
                        {   //PDF
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.trialBalFleetSummaryReportPDF.GetKeyValue(), token);
                        }
                    }
                    #endregion

                    // Outcome reporting mirrors the branches above: Excel vessel-wise and separate
                    // reports only need a request id check, while every other case goes through
                    // the template branch.
                    if (IsVesselWise && IsExcel)
                    {
                        if (string.IsNullOrWhiteSpace(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        }
                    }
                    else if (IsSeparateReport)
                    {
                        if (string.IsNullOrWhiteSpace(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        }
                    }
                    else
                    {
                        if (reportRequest != null)
                        {
                            // Same format precedence as the vessel report: PDF, then Excel, then
                            // Word.
                            reportRequest.ReportFormat = IsPDF ? ReportExportTypes.Pdf : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);
                            #region Setting Report Parameter
                            // Only the vessel-wise and summary layouts fill parameters; a template
                            // reaching this point with neither flag set is queued with the values
                            // it was loaded with.
                            if (IsVesselWise)
                            {
                                foreach (var reportParameter in reportRequest.ReportParameters)
                                {
                                    if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { FleetControl.FleetId };
                                    }
                                    if (reportParameter.ParameterName.Contains("@FromDate"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                                    }
                                    if (reportParameter.ParameterName.Contains("@ToDate"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                                    }
                                    if (reportParameter.ParameterName.Contains("SuppressZero"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances };
                                    }
                                    if (reportParameter.ParameterName.Contains("@Creditor_Split"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsCreditorSplit };
                                    }
                                    if (reportParameter.ParameterName.Contains("@AnalysisByAux"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsAnalysisByAux };
                                    }
                                    // This key has no "@" prefix, unlike the summary loop, so any
                                    // parameter name containing COY_ID is matched; in fleet
                                    // reports the company is always sent as an empty string.
                                    if (reportParameter.ParameterName.Contains("COY_ID"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { string.Empty };
                                    }
                                    if (reportParameter.ParameterName.Contains("IsShowLogo"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsShowLogo };
                                    }
                                }
                            }
                            else if (IsSummary)
                            {
                                // Same parameter mapping as the vessel-wise loop, except that the
                                // company parameter is matched with its "@" prefix.
                                foreach (var reportParameter in reportRequest.ReportParameters)
                                {
                                    if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { FleetControl.FleetId };
                                    }
                                    if (reportParameter.ParameterName.Contains("@FromDate"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                                    }
                                    if (reportParameter.ParameterName.Contains("@ToDate"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                                    }
                                    if (reportParameter.ParameterName.Contains("SuppressZero"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances };
                                    }
                                    if (reportParameter.ParameterName.Contains("@Creditor_Split"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsCreditorSplit };
                                    }
                                    if (reportParameter.ParameterName.Contains("@AnalysisByAux"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsAnalysisByAux };
                                    }
                                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { string.Empty };
                                    }
                                    if (reportParameter.ParameterName.Contains("IsShowLogo"))
                                    {
                                        reportParameter.ValueToSet = new List<object> { IsShowLogo };
                                    }
                                }
                            }
                            #endregion

                            // Queues the filled template and stores the id for ReportCreated, with
                            // the same empty-id failure rule as the vessel report.
                            _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                            if (string.IsNullOrWhiteSpace(_reportRequestId))
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                            }
                            else
                            {
                                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                        }
                    }
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

            }
        }

        /// <summary>
        /// Handles every queue response raised by the notification service; responses for other
        /// requests, or with no message, are ignored by the id comparison.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // An existing file is handed to Process.Start and reported as a success. A missing
                // file counts as an error only when the response says it failed, so a successful
                // response without a file produces no message.
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
                }
                else if (!reportGenerationMessage.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report");
                }
            }
        }

        /// <summary>
        /// Child controls are cleaned up and released first, then the command is dropped and the
        /// queue handler removed so no further responses reach this instance, and only then does
        /// the base cleanup run.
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
            // Must stay in step with the subscription in Initialise: the same service and handler
            // are used so the removal matches.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
