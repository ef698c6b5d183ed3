/*
 * Runs a running-cost report request screen. Picking a vessel in VesselLookupControl starts tasks
 * that load three things: the vessel's accounting company (its name, financial year and
 * monthly-distribution flag), its consolidation flag and the list of report headers. Choosing a
 * report type, or changing IsExcel, re-runs OnSelectedReportTypeChanged, which starts from
 * ResetVisibility and then turns option flags on by RdmId. PrintCommand and CommentsReportCommand
 * check the inputs, pick a report definition by RdmId and export format, copy the screen state
 * into its parameters, queue it through InitiateReportRequest and then announce the returned
 * request id over the Messenger. The async steps share the base class's current cancellation
 * token, which most of them release and recreate, and a busy counter kept balanced by pairing
 * AddIsBusy with RemoveIsBusy, mostly in finally blocks.
 */
#region References

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.DataServices.CoreApiServices;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class RunningCostReportNSNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Holds the id returned by the last InitiateReportRequest call; ReportRequestAlert treats
        /// a null or whitespace id as a failed request.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Copied from the loaded accounting company and null until one loads. ValidDateRange and
        /// AreDatesValidForQuaterly compare FromDate and ToDate against these values.
        /// </summary>
        private DateTime? _financialYearStartDate, _financialYearEndDate;
        /// <summary>
        /// Derived from the current year start in GetAccountingCompanyByCoyIdAsync. A year starting
        /// on the first of month M in year N gives a previous year from the first of month M in N-1
        /// to the day before the current start.
        /// </summary>
        private DateTime? _previousFinancialYearStartDate, _previousFinancialYearEndDate;
        private string _vesselAccountingCompannyName;
        private VesselLookupControlViewModel _vesselLookupControl;
        private bool _allowToSelectReport;
        private string _accountingCompanyId;
        /// <summary>
        /// Filled by GetReportsHeader and emptied when the vessel is cleared; the instance is
        /// created once in Initialise and is only cleared and refilled after that.
        /// </summary>
        private SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        private List<Lookup> _decimalPlacesList;
        private Lookup _selectedDecimalPlace;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isShowAccountCode;
        private bool _isSuppressZeroLines;
        private bool _isPDF, _isExcel, _isWord;
        private bool _isExportAsVisible;
        private bool _isShowConsolidated;
        private bool _isDecPlacesVisible;
        private bool _isShowConsolidatedVisible;
        /// <summary>
        /// Sent as the ExcludeCPCAcc parameter. OnSelectedReportTypeChanged forces it to true
        /// whenever the monthly budget option is hidden.
        /// </summary>
        private bool _IsExcludeAccrual;
        private bool _IsExcludeAccrualVisible;
        private bool _isQuerterlyReport;
        private bool _isMonthlyBudgetVisible;
        private bool _isMonthlyBudget;
        private bool _isMonthlyBudgetChecked;
        /// <summary>
        /// Keeps the last result of CheckMonthlyBudgetDistributionExist. It is refreshed only when
        /// IsMonthlyBudgetChecked is true, and the print paths test it only together with that
        /// flag.
        /// </summary>
        private bool _checkMonthlyDistribution = false;
        /// <summary>
        /// Cache of the selected vessel's accounting company. It is set to null at the start of
        /// every fetch, so a failed fetch leaves it null, and CheckMonthlyBudgetDistributionExist
        /// fetches again only in that case.
        /// </summary>
        private AccountingCompanyPreview _accountingCompanyPreview;
        /// <summary>
        /// Copied from the accounting company; without it OnSelectedReportTypeChanged never shows
        /// the monthly budget option.
        /// </summary>
        private bool _includeMonthlyDistrReport;
        /// <summary>
        /// Both commands are created lazily by their getters; Cleanup sets these fields to null, so
        /// a later access would build new commands.
        /// </summary>
        private RelayCommand _printCommand;
        private RelayCommand _commentsReportCommand;
        private bool _isCommentsReportVisible;
        private bool _isShowLogo;
        private bool _isPublishReport;
        private bool _isPublishReportVisible;
        #endregion
        #region Public Properties

        public string VesselAccountingCompanyName
        {
            get => _vesselAccountingCompannyName;
            set
            {
                Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value);
            }
        }

        public VesselLookupControlViewModel VesselLookupControl
        {
            get => _vesselLookupControl;
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        public bool AllowToSelectReport
        {
            get => _allowToSelectReport;
            set
            {
                Set(() => AllowToSelectReport, ref _allowToSelectReport, value);
            }
        }

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        public SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get => _reportTypeList;
            set
            {
                Set(() => ReportTypeList, ref _reportTypeList, value);
            }
        }

        /// <summary>
        /// Set returns true only when the value really changes, so visibility is recomputed once
        /// per new selection. Setting it to null from GetReportTypeList or Cleanup also recomputes
        /// when a report had been selected.
        /// </summary>
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get => _selectedReportType;
            set
            {
                if (Set(() => SelectedReportType, ref _selectedReportType, value))
                {
                    OnSelectedReportTypeChanged();
                }
            }
        }

        public List<Lookup> DecimalPlacesList
        {
            get => _decimalPlacesList;
            set
            {
                Set(() => DecimalPlacesList, ref _decimalPlacesList, value);
            }
        }

        public Lookup SelectedDecimalPlace
        {
            get => _selectedDecimalPlace;
            set
            {
                Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value);
            }
        }

        public DateTime? FromDate
        {
            get => _fromDate;
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get => _toDate;
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public bool IsShowAccountCode
        {
            get => _isShowAccountCode;
            set
            {
                Set(() => IsShowAccountCode, ref _isShowAccountCode, value);
            }
        }

        public bool IsSuppressZeroLines
        {
            get => _isSuppressZeroLines;
            set
            {
                Set(() => IsSuppressZeroLines, ref _isSuppressZeroLines, value);
            }
        }

        public bool IsPDF
        {
            get => _isPDF;
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        /// <summary>
        /// IsExcel is part of the rule for IsExcludeAccrualVisible, so a change here recomputes all
        /// option flags; IsPDF and IsWord do not trigger this.
        /// </summary>
        public bool IsExcel
        {
            get => _isExcel;
            set
            {
                if(Set(() => IsExcel, ref _isExcel, value))
                {
                    OnSelectedReportTypeChanged();
                }
            }
        }

        public bool IsWord
        {
            get => _isWord;
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        public bool IsExportAsVisible
        {
            get => _isExportAsVisible;
            set
            {
                Set(() => IsExportAsVisible, ref _isExportAsVisible, value);
            }
        }

        public bool IsShowConsolidated
        {
            get => _isShowConsolidated;
            set
            {
                Set(() => IsShowConsolidated, ref _isShowConsolidated, value);
            }
        }

        public bool IsDecPlacesVisible
        {
            get => _isDecPlacesVisible;
            set
            {
                Set(() => IsDecPlacesVisible, ref _isDecPlacesVisible, value);
            }
        }

        public bool IsShowConsolidatedVisible
        {
            get => _isShowConsolidatedVisible;
            set
            {
                Set(() => IsShowConsolidatedVisible, ref _isShowConsolidatedVisible, value);
            }
        }

        public bool IsExcludeAccrual
        {
            get => _IsExcludeAccrual;
            set
            {
                Set(() => IsExcludeAccrual, ref _IsExcludeAccrual, value);
            }
        }

        public bool IsExcludeAccrualVisible
        {
            get => _IsExcludeAccrualVisible;
            set
            {
                Set(() => IsExcludeAccrualVisible, ref _IsExcludeAccrualVisible, value);
            }
        }

        public bool IsQuerterlyReport
        {
            get => _isQuerterlyReport;
            set
            {
                Set(() => IsQuerterlyReport, ref _isQuerterlyReport, value);
            }
        }

        public bool IsMonthlyBudgetVisible
        {
            get => _isMonthlyBudgetVisible;
            set
            {
                Set(() => IsMonthlyBudgetVisible, ref _isMonthlyBudgetVisible, value);
            }
        }

        public bool IsMonthlyBudget
        {
            get => _isMonthlyBudget;
            set
            {
                Set(() => IsMonthlyBudget, ref _isMonthlyBudget, value);
            }
        }
        public bool IsMonthlyBudgetChecked
        {
            get => _isMonthlyBudgetChecked;
            set
            {
                Set(() => IsMonthlyBudgetChecked, ref _isMonthlyBudgetChecked, value);
            }
        }

        public bool CheckMonthlyDistribution
        {
            get => _checkMonthlyDistribution;
            set
            {
                Set(() => CheckMonthlyDistribution, ref _checkMonthlyDistribution, value);
            }
        }

        /// <summary>
        /// Print runs the validation and date-range checks, then dispatches on the selected
        /// report's RdmId.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ??= new RelayCommand(Print);

        /// <summary>
        /// PrintCommentsReport passes the same checks as Print but always requests a comments
        /// definition in the EXCEL format.
        /// </summary>
        public RelayCommand CommentsReportCommand => _commentsReportCommand ??= new RelayCommand(PrintCommentsReport);

        public bool IsCommentsReportVisible
        {
            get => _isCommentsReportVisible;
            set
            {
                Set(() => IsCommentsReportVisible, ref _isCommentsReportVisible, value);
            }
        }

        public bool IsShowLogo
        {
            get => _isShowLogo;
            set
            {
                Set(() => IsShowLogo, ref _isShowLogo, value);
            }
        }
        public bool IsPublishReport
        {
            get => _isPublishReport;
            set
            {
                Set(() => IsPublishReport, ref _isPublishReport, value);
            }
        }

        public bool IsPublishReportVisible
        {
            get => _isPublishReportVisible;
            set
            {
                Set(() => IsPublishReportVisible, ref _isPublishReportVisible, value);
            }
        }


        #endregion

        #region Constructors
        /// <summary>
        /// The display name passed to the base is used as it stands. Outside design mode the
        /// constructor does nothing more, and the real setup happens in Initialise.
        /// </summary>
        public RunningCostReportNSNavigationViewModel()
            : base("Running Cost Report CyvoFen", "Running Cost Report CyvoFen")
        {
            // Design mode only: fills the fields with sample data so a designer can render the
            // screen without services or a navigation context.
            if (IsInDesignMode)
            {
                var designer = EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext();
                VesselLookupControl = new VesselLookupControlViewModel(designer);
                VesselLookupControl.SelectedItem = new BaseScrollItem<VesselLookupWrapper>() { Entity = new VesselLookupWrapper(new ManagementVesselDetail() { VesselId = "DEMO001", VesselName = "SAMPLE VESSEL", AccountingCompanyId = "3480" }) };
                VesselAccountingCompanyName = "Test 1";
                FromDate = DateTime.Now.AddDays(-1);
                ToDate = DateTime.Now;
                DecimalPlacesList = new List<Lookup>();
                DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
                SelectedDecimalPlace = DecimalPlacesList?.FirstOrDefault();
                IsShowAccountCode = true;
                IsSuppressZeroLines = true;
                IsExcel = true;
            }

          

        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Order matters here. The rules must exist before any validation runs, and ReportTypeList
        /// must exist before the lookup callback can fill it. Setting IsExcel from false to true
        /// runs OnSelectedReportTypeChanged with no report selected: it sets IsDecPlacesVisible
        /// true, IsMonthlyBudgetVisible false and IsExcludeAccrual true. The ResetVisibility call
        /// that follows then hides the decimal places option again.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            ReportTypeList = new SpecialisedObservableCollection<VesselCostReportHeaderResponseMainViewModel>();
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged);
            GetDecimalPlacesList();
            IsExcel = true;
            ResetVisibility();

            base.Initialise();
        }

        /// <summary>
        /// Returns true only if the service reports a monthly budget distribution for the company's
        /// financial year and the current FromDate. Cancellation returns false. A missing company
        /// (no preview even after the fetch) also returns false.
        /// </summary>
        private async Task<bool> CheckMonthlyBudgetDistributionExist(string coyId)
        {
            // Takes one busy count. The nested fetch is called with isCalledForMonthlyBudget true
            // so that it does not remove a count itself, and exactly one RemoveIsBusy below, in
            // the finally block or on the no-company path, balances this one.
            AddIsBusy();
            if (_accountingCompanyPreview is null)
                await GetAccountingCompanyByCoyIdAsync(coyId, GetCurrentCancellationToken(), true);

            if (_accountingCompanyPreview is not null)
            {
                // The request carries the company's financial year bounds and the user's FromDate,
                // so the answer depends on the dates on screen at print time.
                MonthlyBudgetExistRequest request = new();
                request.CoyId = coyId;
                request.FinancialStartDate = _accountingCompanyPreview.FinancialYearStartDate;
                request.FinancialEndDate = _accountingCompanyPreview.FinancialYearEndDate;
                request.SelectedFromDate = FromDate;
                try
                {
                    var res = await VMService.DataService.AccountsServiceCoreAPI.CheckMonthlyBudgetDistributionExist(request, GetCurrentCancellationToken());
                    return res;
                }
                catch (OperationCanceledException)
                {
                    return false;
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            RemoveIsBusy();
            return false;
        }

        /// <summary>
        /// Shown by each print path that honours IsMonthlyBudgetChecked when the distribution check
        /// returns false; the print is then abandoned.
        /// </summary>
        private void AlterBoxMessage()
        {
            VMService.DialogService.Alert(new DialogParameters
            {
                Content = "Monthly budget distribution is not available.",
                OkButtonContent = "OK"
            });
        }

        /// <summary>
        /// Runs alongside the company fetch after a vessel change. Its RemoveIsBusy balances one of
        /// the two counts added in VesselLookupControl_SelectedItemChanged, and it is only called
        /// with a non-empty id.
        /// </summary>
        private async Task GetParentCoyDetails(string AccountingCompanyId, CancellationToken cancellationToken)
        {
            if (!string.IsNullOrEmpty(AccountingCompanyId))
            {
                bool result = false;
                CancellationToken cancellationTokenForCallingNewSelect = CreateCurrentCancelationToken();
                try
                {
                    // The call uses the token passed in, which is the one shared with the company
                    // fetch.
                    result = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(AccountingCompanyId, cancellationToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }


                // Both flags are cleared first so that a company without consolidation does not
                // keep the previous vessel's choice. A true result both shows the option and
                // pre-checks it.
                IsShowConsolidatedVisible = false;
                IsShowConsolidated = false;
                if (result)
                {
                    IsShowConsolidatedVisible = true;
                    IsShowConsolidated = true;
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Registers per-property rules that this.Validate() evaluates in Print and
        /// PrintCommentsReport. Each rule returns a message text, and a null or empty message marks
        /// the property as valid.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null);
            AddPropertyValidation(() => FromDate, () =>
            {
                // The message stays empty whenever FromDate has a value.
                string message = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                    message = "From date is missing.";

                return message;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;

                // This first check only covers a missing ToDate. The range check below runs
                // afterwards and overwrites the message when both dates exist and ToDate is
                // earlier than FromDate.
                if ((!ToDate.HasValue || !ToDate.HasValue))
                    message = "To date is missing.";
                if (ToDate != null && FromDate != null && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                return message;
            });

            // A missing report type is reported only once a vessel is selected and the header load
            // has enabled selection. This keeps an empty screen from showing the error.
            AddPropertyValidation(() => SelectedReportType, () => (SelectedReportType == null && AllowToSelectReport && VesselLookupControl != null && VesselLookupControl.SelectedItem is not null) ? "Report type is missing." : null);
        }

        /// <summary>
        /// Rebuilds every option flag from the selected RdmId and IsExcel. It starts from the
        /// ResetVisibility baseline and then turns flags on per code, so the result never depends
        /// on the previous selection's flags.
        /// </summary>
        private void OnSelectedReportTypeChanged()
        {
            ResetVisibility();
            IsShowAccountCode = false;
            IsDecPlacesVisible = true;
            // Codes in this list hide the monthly budget option. Example: with
            // _includeMonthlyDistrReport true, "34" is in the list, so the option is hidden and
            // IsExcludeAccrual is forced true; "15" is not in the list, so the option is shown.
            var Debitcredit = new List<string>()
            {
                "19", "91", "24", "34"     //  "Running cost result report","Quarterly summary report","Quarterly forecast report","Month vs month %" 
            };
            // The account code option is shown only for the eight listed codes. It stays false for
            // every other code, including when no report is selected.
            if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId)
                && (SelectedReportType.Entity.RdmId == "15"                  // Current Month Currency 
                || SelectedReportType.Entity.RdmId == "25"                   // Current Month $(US)
                || SelectedReportType.Entity.RdmId == "34"                  //  "Month vs month %"
                || SelectedReportType.Entity.RdmId == "35"                  //  "Current Month %"
                || SelectedReportType.Entity.RdmId == "36"                  // Vessel Portfolio Summary
                || SelectedReportType.Entity.RdmId == "19"                  //Quarterly summary report
                || SelectedReportType.Entity.RdmId == "16"                  //Operational data report
                || SelectedReportType.Entity.RdmId == "22"))                //Expenses Analysis Report
            {
                IsShowAccountCode = true;
                // Publish is offered for 15, 16, 19 and 36 only when the report's ChartType is
                // DEB_CRED. Code 24 gets it below whatever its chart type.
                if (SelectedReportType.Entity.ChartType == ReportDefinitionType.DEB_CRED &&
                    (SelectedReportType.Entity.RdmId == "15"            // Current Month Currency 
                    || SelectedReportType.Entity.RdmId == "16"           //Operational data report
                    || SelectedReportType.Entity.RdmId == "19"          //Quarterly summary report
                    || SelectedReportType.Entity.RdmId == "36"))        // Vessel Portfolio Summary
                {
                    IsPublishReportVisible = true;
                }

            }
            // The comments report button appears only for code 49. PrintCommentsReport handles
            // many more codes, but only this selection makes the button visible.
            if (SelectedReportType != null && SelectedReportType.Entity != null &&
                !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) &&
                SelectedReportType.Entity.RdmId == "49")            //  //"Forecast & Comment Report"
            {
                IsCommentsReportVisible = true;
            }
            // For codes 49 and 96 the format choice is hidden. Their print paths request EXCEL
            // definitions whatever IsPDF or IsWord hold.
            if ((SelectedReportType != null && SelectedReportType.Entity != null &&
                !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) &&
                SelectedReportType.Entity.RdmId == "49")            //  //"Forecast & Comment Report"
                || (SelectedReportType != null && SelectedReportType.Entity != null &&
                !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) &&
                SelectedReportType.Entity.RdmId == "96"))            //  //"Budget Unbudgeted Report"
            {
                IsExportAsVisible = false;
            }
            // Exclude-accrual is offered only for code 15 and only while IsExcel is true. This is
            // why the IsExcel setter also calls this method.
            if (SelectedReportType != null && SelectedReportType.Entity != null &&
                !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) &&
                IsExcel == true && SelectedReportType.Entity.RdmId == "15")      // Current Month Currency 
            {
                IsExcludeAccrualVisible = true;
            }
            if (SelectedReportType != null && SelectedReportType.Entity != null &&
                    !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) &&
                    SelectedReportType.Entity.RdmId == "24")   //Quarterly forecast report
            {
                IsPublishReportVisible = true;
            }
            // Shows the monthly budget option when the company includes monthly distribution and
            // the code is outside the Debitcredit list. The else branch also runs when no report
            // is selected, and it forces IsExcludeAccrual true.
            if (SelectedReportType != null && SelectedReportType.Entity != null &&
                !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId) &&
                _includeMonthlyDistrReport &&
                (SelectedReportType.Entity.RdmId == "16" || !Debitcredit.Contains(SelectedReportType.Entity.RdmId)))  //Operational Data Report
            {
                IsMonthlyBudgetVisible = true;
            }
            else
            {
                IsMonthlyBudgetVisible = false;
                IsExcludeAccrual = true;
            }


            RaisePropertyChanged();
        }
        /// <summary>
        /// An empty id from InitiateReportRequest is reported as a failure. Any other id shows the
        /// "queued" notice and is then broadcast so the queue handler can track the request.
        /// </summary>
        private void ReportRequestAlert(string reportRequestId)
        {
            if (string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "The request could not be completed. Please try again.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Report print request has been queued for processing.");
                SendRequestMessenger(reportRequestId);
            }

        }

        /// <summary>
        /// Publishes a Create change for a CustomQueueRequest, tagged with this screen's
        /// NavigationContext.ID. The flags ask the receiver to open the downloaded file and show
        /// the given messages when the request completes.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customRequest = new CustomQueueRequest();
            customRequest.RequestId = reportRequestId;
            customRequest.OpenDownloadedFile = true;
            customRequest.SuccessMessage = "Report generated successfully.";
            customRequest.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customRequest, ChangeTypes.Create, NavigationContext.ID));
        }

        /// <summary>
        /// Returns false, after an alert, when FromDate lies inside the current or the previous
        /// financial year but ToDate falls outside that same year. Example: FromDate inside the
        /// current year and ToDate after its end gives the first alert.
        /// </summary>
        private bool ValidDateRange()
        {
            bool isValid = true;
            // Comparisons on DateTime? are false when either side is null. If no company has
            // loaded, or FromDate lies before the previous year, neither branch matches and the
            // range counts as valid.
            if (FromDate >= _financialYearStartDate && FromDate <= _financialYearEndDate &&
                (ToDate < _financialYearStartDate || ToDate > _financialYearEndDate))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report End-Date is outside financial year");
                isValid = false;
            }
            else if (FromDate >= _previousFinancialYearStartDate && FromDate <= _previousFinancialYearEndDate && (ToDate < _previousFinancialYearStartDate || ToDate > _previousFinancialYearEndDate))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report End-Date is outside previous financial year");
                isValid = false;
            }
            return isValid;
        }

        private void GetDecimalPlacesList()
        {
            DecimalPlacesList = new List<Lookup>();
            DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
            DecimalPlacesList.Add(new Lookup() { Identifier = "2", Description = "2" });
            if (DecimalPlacesList != null && DecimalPlacesList.Any())
            {
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Callback from VesselLookupControl. A null vessel, an entity without an accounting
        /// company or a blank company id all clear AccountingCompanyId, the company name and the
        /// report list. A valid selection starts the company and consolidation lookups.
        /// </summary>
        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = selectedVessel == null || selectedVessel.Entity == null || string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? null : selectedVessel.Entity.AccountingCompanyId;
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                // One busy count for each lookup; each lookup removes its own when it ends.
                AddIsBusy();
                AddIsBusy();
                // Replaces the base's current token with a new one that both lookups receive.
                ReleaseCurrentCancelationToken();
                CancellationToken cancellationToken = CreateCurrentCancelationToken();
                // The combined task is not awaited, so the handler returns at once. Each lookup
                // updates its own properties when it finishes, and the company lookup goes on to
                // load the report list.
                Task.WhenAll(GetAccountingCompanyByCoyIdAsync(selectedVessel.Entity.AccountingCompanyId, cancellationToken, false), GetParentCoyDetails(selectedVessel.Entity.AccountingCompanyId, cancellationToken));
            }
            else
            {
                VesselAccountingCompanyName = null;
                // Emptying the list keeps report types from the previous vessel out of reach once
                // no vessel is selected.
                if (ReportTypeList != null && ReportTypeList.Any())
                {
                    ReportTypeList.Clear();
                }
            }
        }

        /// <summary>
        /// Loads the accounting company into _accountingCompanyPreview and updates the name, the
        /// financial-year fields, the default dates and the monthly flag. It then reloads the
        /// report list, even when the fetch failed.
        /// </summary>
        private async Task GetAccountingCompanyByCoyIdAsync(string accountingCompanyId, CancellationToken token, bool isCalledForMonthlyBudget)
        {
            // Cleared first so that any failure, which the catch below swallows, leaves null and
            // skips the update block.
            _accountingCompanyPreview = null;
            try
            {
                _accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                {
                    AccountingCompanyId = accountingCompanyId
                    ,
                    IsCalledFromAP = false
                }, token);
            }
            catch (Exception)
            {
            }
            finally
            {
                // Only the vessel-change path added a busy count for this fetch.
                // CheckMonthlyBudgetDistributionExist keeps its own single count, so it passes
                // true here.
                if (!isCalledForMonthlyBudget)
                {
                    RemoveIsBusy();
                }
            }


            if (_accountingCompanyPreview is not null)
            {
                VesselAccountingCompanyName = _accountingCompanyPreview.AccountingCompanyName;
                _financialYearStartDate = _accountingCompanyPreview.FinancialYearStartDate;
                _financialYearEndDate = _accountingCompanyPreview.FinancialYearEndDate;
                // Example: a year starting on the first of month M in year N gives a previous
                // start on the first of month M in N-1 and a previous end on the last day before
                // the current start. This relies on the preview always having a start date.
                _previousFinancialYearStartDate = _financialYearStartDate.Value.AddYears(-1);
                _previousFinancialYearEndDate = _financialYearStartDate.Value.AddDays(-1);
                // Each company load resets the dates: FromDate becomes the year start and ToDate
                // becomes today's date without a time part.
                FromDate = _accountingCompanyPreview.FinancialYearStartDate;
                ToDate = DateTime.Now.Date;
                _includeMonthlyDistrReport = _accountingCompanyPreview.IncludeMonthlyDistrReport;
            }
            // Uses the AccountingCompanyId property rather than the accountingCompanyId argument.
            // After a vessel change both hold the same value.
            GetReportTypeList(AccountingCompanyId);
        }

        /// <summary>
        /// Clears the current selection and disables report selection, then starts the header load
        /// without awaiting it. AllowToSelectReport turns true at once, before the list arrives,
        /// whenever an id is given.
        /// </summary>
        private void GetReportTypeList(string coyOrFleetId)
        {
            AllowToSelectReport = false;
            SelectedReportType = null;
            if (!string.IsNullOrEmpty(coyOrFleetId))
            {
                Task getReportsHeader = GetReportsHeader(coyOrFleetId);
                AllowToSelectReport = true;
            }
        }

        /// <summary>
        /// Requests the report headers for the company, marked as vessel reports of the CYVOFEN
        /// master type, and replaces ReportTypeList with wrapped view models.
        /// </summary>
        private async Task GetReportsHeader(string coyOrFleetId)
        {
            List<EvraTo.Contracts.Custom.Accounts.VesselCostReportHeaderResponseMain> result = null;
            if (!string.IsNullOrWhiteSpace(coyOrFleetId))
            {
                AddIsBusy();
                // Replaces the base's current token, which is the same token the vessel-change
                // lookups were started with.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    var reportHeaderRequest = new EvraTo.Contracts.Custom.Accounts.HeaderReportsRequest
                    {
                        CoyOrFleetId = coyOrFleetId,
                        isVessel = true,
                        MasterReportsType = ReportMasterType.CYVOFEN
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                    // Removes every "L" from each RdmId so the codes match the plain strings used
                    // in the switches and visibility rules. For example "L15" becomes "15".
                    result.ForEach(x => x.RdmId = x.RdmId.Replace("L", ""));
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // On cancellation result stays null and the existing list is left untouched.
                if (result != null)
                {
                    // The list is cleared before adding so headers from an earlier load never mix
                    // in. Since the selection was cleared in GetReportTypeList, the flags go back
                    // to the baseline.
                    ReportTypeList.Clear();
                    ReportTypeList.AddRange(result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList());
                    IsShowAccountCode = false;
                    ResetVisibility();
                }
            }
        }

        /// <summary>
        /// Baseline for OnSelectedReportTypeChanged: export formats visible and all report-specific
        /// options hidden. The consolidated option is not touched here; only GetParentCoyDetails
        /// sets it.
        /// </summary>
        private void ResetVisibility()
        {
            IsExportAsVisible = true;
            IsDecPlacesVisible = false;
            IsExcludeAccrualVisible = false;
            IsCommentsReportVisible = false;
            IsPublishReportVisible = false;
            IsMonthlyBudgetVisible= false;
            
        }

        /// <summary>
        /// Prints only when the validation rules pass and ValidDateRange accepts the dates. Any
        /// code not listed falls through to the total/average report, and codes 20, 21 and 33 only
        /// show an error.
        /// </summary>
        private void Print()
        {
            if (this.Validate() && ValidDateRange())
            {
				 // A selection without an entity or RdmId does nothing, with no message.
				 if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId))
                {
                    switch (SelectedReportType.Entity.RdmId)
                    {
                        case "15": // Running Cost Report (Current Month Currency) 
                        case "25": // Running Cost Report (Current Month $) 
                        case "35": // Running Cost Report (Current Month %)
                            PrintRunningCostCurrencyMonthReport();
                            break;
                        case "34": // Running Cost Report (Month Vs Month %) 
                            PrintRunningCostPeriodReport();
                            break;
                        case "36": //Running Cost Currency Month MSI
                            PrintRunningCostCurrencyMonthMSIReport();
                            break;
                        case "22":
                        case "23":
                            PrintRunningCostExpensesReport();    // Running Cost Expenses Analysis Report                          
                            break;
                        case "19":
                            PrintRunningCostQuarterlySummaryReport(); // Running Cost Quarterly Summary Report
                            break;
                        case "24":
                            PrintRunningCostQuarterlyForecastReport(); // Running Cost Quarterly Forecast Report
                            break;
                        case "91": // Running Cost Result Report 
                            PrintRunningCostResultReport();
                            break;
                        case "16": // Operational Report 
                            PrintRunningCostOperationalReport();
                            break;
                        case "96": //  Budget Unbudgeted Report
                            PrintRunningCostBudgetUnbudgetedReport();
                            break;
                        case "20":
                        case "21":
                        case "33":
                            VMService.DialogService.AlertOnUI(MessageType.Error, "No report to display");
                            break;
                        default:
                            PrintRunningCostTotalAverageReport(); // Running Cost Report (Total / Average)
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Starts the async version and returns without awaiting it, so the void command path stays
        /// synchronous. The print methods below follow the same pattern.
        /// </summary>
        private void PrintRunningCostCurrencyMonthReport()
        {
            var task = PrintRunningCostCurrencyMonthReportAsync();
        }

        /// <summary>
        /// Runs the monthly budget check first, if the box is ticked, and stops with an alert when
        /// no distribution exists. It then fetches the definition that matches the chosen format
        /// and hands it on for parameter filling and queuing.
        /// </summary>
        private async Task PrintRunningCostCurrencyMonthReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            // A stale CheckMonthlyDistribution from an earlier print does not matter when the box
            // is unticked, because the test also requires IsMonthlyBudgetChecked.
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            ReportLight reportRequest = null;
            // This busy count is taken only after the monthly check; the check balances its own
            // count before returning.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // If none of IsExcel, IsPDF or IsWord is set, reportRequest stays null and
                // ExecuteReportRequestWithParameters shows "No details found.".
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_VESSEL_COST_MAIN_MODE), token);
                await ExecuteReportRequestWithParameters(reportRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void PrintRunningCostPeriodReport()
        {
            var task = PrintRunningCostPeriodReportAsync();
        }

        /// <summary>
        /// Same flow as the current-month report, but it fetches the period definitions used for
        /// code 34.
        /// </summary>
        private async Task PrintRunningCostPeriodReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)

                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_PERIOD_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_PERIOD_PDFWORD), token);
                await ExecuteReportRequestWithParameters(reportRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostCurrencyMonthMSIReport()
        {
            var task = PrintRunningCostCurrencyMonthMSIReportAsync();
        }
        /// <summary>
        /// Same flow as the current-month report, using the MSI definitions that Print selects for
        /// code 36.
        /// </summary>
        private async Task PrintRunningCostCurrencyMonthMSIReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_MSI_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_VESSEL_COST_MAIN_MODE_MSI), token);
                await ExecuteReportRequestWithParameters(reportRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostExpensesReport()
        {
            var task = PrintRunningCostExpensesReportAsync();
        }

        /// <summary>
        /// Serves codes 22 and 23. Unlike the current-month paths, it skips the monthly budget
        /// check entirely.
        /// </summary>
        private async Task PrintRunningCostExpensesReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_EXPENSES_ANALYSIS_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_EXPENSES_ANALYSIS), token);
                await ExecuteReportRequestWithParameters(reportRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostQuarterlySummaryReport()
        {
            var task = PrintRunningCostQuarterlySummaryReportAsync();
        }

        /// <summary>
        /// Serves code 19, again with no monthly budget check.
        /// </summary>
        private async Task PrintRunningCostQuarterlySummaryReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY), token);
                await ExecuteReportRequestWithParameters(reportRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private void PrintRunningCostQuarterlyForecastReport()
        {
            var task = PrintRunningCostQuarterlyForecastReportAsync();
        }

        /// <summary>
        /// Serves code 24 with no monthly budget check; the publish flag it may send is the one
        /// enabled for this code in OnSelectedReportTypeChanged.
        /// </summary>
        private async Task PrintRunningCostQuarterlyForecastReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST), token);
                await ExecuteReportRequestWithParameters(reportRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

        }
        private void PrintRunningCostResultReport()
        {
            var task = PrintRunningCostResultReportAsync();
        }

        /// <summary>
        /// Serves code 91, which is in the Debitcredit list, so the monthly budget option is never
        /// visible for it and no check runs here.
        /// </summary>
        private async Task PrintRunningCostResultReportAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_RESULT_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_RESULT), token);
                await ExecuteReportRequestWithParameters(reportRequest);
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
        /// Declared async void, so Print calls it directly. Only an IsExcel definition is fetched
        /// here: with PDF or Word selected, reportRequest stays null and the next step shows "No
        /// details found.".
        /// </summary>
        private async void PrintRunningCostBudgetUnbudgetedReport()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_BUDGET_UNBUDGETED_EXCEL), token);
                // Goes through the budget-specific filler, which sets @FLEET_ID and omits the
                // account code and publish parameters.
                await ExecuteReportRequestForBudgetUnbudgeted(reportRequest);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task ExecuteReportRequestForBudgetUnbudgeted(ReportLight reportRequest, bool isCommentsReport = false)
        {
            // Replaces the caller's token again, so the queuing call below runs on a fresh token
            // rather than the one used to fetch the definition.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (reportRequest != null)
            {
                // Format priority is IsWord, then IsExcel, then PDF. With all three false the
                // request still goes out as PDF.
                if (isCommentsReport)
                    reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                else
                    reportRequest.ReportFormat = IsWord ? ReportExportTypes.WORD : IsExcel ? ReportExportTypes.EXCEL : ReportExportTypes.PDF;
                //Fleet_id,Coy_id,Rdh_id, DateFrom, DateTo, Arguments-RoundOffTo,SuppressZero
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Names are matched by substring, not by equality, and every check runs for
                    // every parameter. A name that contains two keys gets the value of the later
                    // check.
                    if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { string.Empty };
                    }
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@RDH_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { SelectedReportType.Entity.RdhId };
                    }
                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        // Keeps only the date, as midnight with DateTimeKind.Unspecified. For
                        // example 14:30 local on some day becomes 00:00 of that day with no time
                        // zone marking.
                        reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (reportParameter.ParameterName.Contains("@RoundOffTo"))
                    {
                        reportParameter.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                    }
                    if (reportParameter.ParameterName.Contains("SuppressZero"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsSuppressZeroLines };
                    }
                    if (reportParameter.ParameterName.Contains("IsShowLogo"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsShowLogo };
                    }
                    if (reportParameter.ParameterName.Contains("ExcludeCPCAcc"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsExcludeAccrual };
                    }
                    if (reportParameter.ParameterName.Contains("@IsMonthlyBudget"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                    }
                    if (reportParameter.ParameterName.Contains("@IsConsolidated"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsShowConsolidated };
                    }
                }
                // The returned id is stored and passed straight to ReportRequestAlert, which
                // decides between the failure notice and the queued notice plus broadcast.
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                ReportRequestAlert(_reportRequestId);
            }
            else
            {
                // A null definition means no file matched the chosen format, or the lookup
                // returned nothing.
                VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
            }
        }

        private void PrintRunningCostOperationalReport()
        {
            var task = PrintRunningCostOperationalReportAsync();
        }

        private async Task PrintRunningCostOperationalReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_OPERATIONAL_DATA_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_OPERATIONAL_DATA), token);
                await ExecuteReportRequestWithParameters(reportRequest);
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
        /// If IsQuerterlyReport is false the comment report prints at once. If it is true,
        /// AreDatesValidForQuaterly must accept the dates first and shows its own alert otherwise.
        /// </summary>
        private void PrintRunningCostForecastCommentReport()
        {
            if (!IsQuerterlyReport || AreDatesValidForQuaterly() || !IsQuerterlyReport)
            {
                var task = PrintRunningCostForecastCommentReportAsync();
            }

        }

        /// <summary>
        /// Fetches the forecast comments definition and queues it with isCommentsReport true, so
        /// the format is always EXCEL.
        /// </summary>
        private async Task PrintRunningCostForecastCommentReportAsync()
        {

            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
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
        /// Requires FromDate to equal the financial year start exactly, time included, and ToDate
        /// to equal one of the four quarter ends. Example: for a year starting on the first of
        /// month M, the first quarter ends on the last day of month M+2, and the fourth quarter end
        /// is the stored year end.
        /// </summary>
        private bool AreDatesValidForQuaterly()
        {
            if (FromDate != _financialYearStartDate)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "From date should be current financial year start date for quarterly report.");
                return false;
            }
            else
            {
                // Each quarter end is the start plus 3, 6 or 9 months, minus one day, so it lands
                // on the last day of the quarter's final month.
                DateTime? q1 = _financialYearStartDate.Value.AddMonths(3).AddDays(-1);
                DateTime? q2 = _financialYearStartDate.Value.AddMonths(6).AddDays(-1);
                DateTime? q3 = _financialYearStartDate.Value.AddMonths(9).AddDays(-1);
                DateTime? q4 = _financialYearEndDate;
                if (ToDate != q1 && ToDate != q2 && ToDate != q3 && ToDate != q4)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "To date should be one of the quarter end date for quarterly report.");
                    return false;
                }
                else
                    return true;
            }
        }

        private void PrintRunningCostTotalAverageReport()
        {
            var task = PrintRunningCostTotalAverageReportAsync();
        }

        private async Task PrintRunningCostTotalAverageReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_TOTAL_AVERAGE_REPORT_EXCEL), token);
                else if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_TOTAL_AVERAGE_REPORT), token);
                await ExecuteReportRequestWithParameters(reportRequest);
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
        /// Uses the same checks as Print, but each branch requests a comments definition. Codes 22
        /// and 23 share the current-month comments report, 49 gets the forecast comments with its
        /// quarterly check, and unknown codes fall to the total/average comments report.
        /// </summary>
        private void PrintCommentsReport()
        {
            if (this.Validate() && ValidDateRange())
            {
                if (SelectedReportType != null && SelectedReportType.Entity != null && !string.IsNullOrWhiteSpace(SelectedReportType.Entity.RdmId))
                {
                    switch (SelectedReportType.Entity.RdmId)
                    {
                        case "15": // Running Cost Report (Current Month Currency) 
                        case "25": // Running Cost Report (Current Month $) 
                        case "34": // Running Cost Report (Month Vs Month %)
                        case "35": // Running Cost Report (Current Month %)
                        case "22":
                        case "23":
                            PrintRunningCostCurrentMonthCommentReport();     // Current Month Comments Report
                            break;
                        case "36":
                            PrintRunningCostCurrentMonthMSICommentReport();     // Current Month Comments Report
                            break;
                        case "19":
                            PrintRunningCostQuarterlySummaryCommentReport();  // Running Cost Quarterly Summary comments Report
                            break;
                        case "24":
                            PrintRunningCostQuarterlyForecastCommentReport();  // Running Cost Quarterly Forecast comments Report
                            break;
                        case "91": // Running Cost Result Report 
                            PrintRunningCostResultCommentReport();             // Running Cost Result Comments Report
                            break;
                        case "16": // Operational Report 
                            PrintRunningCostOperationalCommentReport();    // Running Cost Operational Comments Report
                            break;

                        case "49": // Annual Forecast Report 
                            PrintRunningCostForecastCommentReport();       //Running Cost Forecast Report
                            break;

                        case "20":
                        case "21":
                        case "33":
                            VMService.DialogService.AlertOnUI(MessageType.Error, "No report to display");
                            break;
                        default:
                            PrintRunningCostTotalAverageCommentReport(); //Running Cost Total / Average 
                            break;
                    }
                }
            }
        }

        private async Task ExecuteReportRequestWithParameters(ReportLight reportRequest, bool isCommentsReport = false)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            if (reportRequest != null)
            {
                // Comment reports ignore the format flags and always go out as EXCEL; normal
                // reports use the Word, then Excel, then PDF priority.
                if (isCommentsReport)
                    reportRequest.ReportFormat = ReportExportTypes.EXCEL;
                else
                    reportRequest.ReportFormat = IsWord ? ReportExportTypes.WORD : IsExcel ? ReportExportTypes.EXCEL : ReportExportTypes.PDF;
                //Fleet_id,Coy_id,Rdh_id, DateFrom, DateTo, Arguments-RoundOffTo,SuppressZero
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@RDH_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { SelectedReportType.Entity.RdhId };
                    }
                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (reportParameter.ParameterName.Contains("@RoundOffTo"))
                    {
                        reportParameter.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                    }
                    if (reportParameter.ParameterName.Contains("AccountCode"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsShowAccountCode };
                    }
                    if (reportParameter.ParameterName.Contains("SuppressZero"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsSuppressZeroLines };
                    }
                    if (reportParameter.ParameterName.Contains("@PublishReport"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsPublishReport };
                    }
                    if (reportParameter.ParameterName.Contains("IsShowLogo"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsShowLogo };
                    }
                    if (reportParameter.ParameterName.Contains("@IsMonthlyBudget"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsMonthlyBudget };
                    }
                    if (reportParameter.ParameterName.Contains("@IsConsolidated"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsShowConsolidated };
                    }
                    if (reportParameter.ParameterName.Contains("ExcludeCPCAcc"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsExcludeAccrual };
                    }
                }
                // Queues the filled definition on the fresh token; the id then decides which alert
                // the user sees.
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                ReportRequestAlert(_reportRequestId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "No details found.");
            }
        }

        private void PrintRunningCostCurrentMonthCommentReport()
        {
            var task = PrintRunningCostCurrentMonthCommentReportAsync();
        }

        /// <summary>
        /// Serves codes 15, 25, 34, 35, 22 and 23 from PrintCommentsReport. It runs the monthly
        /// budget check, then queues the current-month comments definition as EXCEL.
        /// </summary>
        private async Task PrintRunningCostCurrentMonthCommentReportAsync()
        {

            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_CURRENT_MONTH_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostCurrentMonthMSICommentReport()
        {
            var task = PrintRunningCostCurrentMonthMSICommentReportAsync();
        }

        /// <summary>
        /// Serves code 36 with the MSI variant of the current-month comments definition, after the
        /// same monthly budget check.
        /// </summary>
        private async Task PrintRunningCostCurrentMonthMSICommentReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_CURRENT_MONTH_MSI_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostOperationalCommentReport()
        {
            var task = PrintRunningCostOperationalCommentReportAsync();
        }

        /// <summary>
        /// Serves code 16, whose monthly budget option can be visible, so the distribution check
        /// runs first.
        /// </summary>
        private async Task PrintRunningCostOperationalCommentReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_OPERATIONAL_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostResultCommentReport()
        {
            var task = PrintRunningCostResultCommentReportAsync();
        }

        /// <summary>
        /// Serves code 91; like its normal print path, it skips the monthly budget check.
        /// </summary>
        private async Task PrintRunningCostResultCommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_RESULT_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostQuarterlyForecastCommentReport()
        {
            var task = PrintRunningCostQuarterlyForecastCommentReportAsync();
        }

        /// <summary>
        /// Serves code 24 with the quarterly forecast comments definition and no monthly budget
        /// check.
        /// </summary>
        private async Task PrintRunningCostQuarterlyForecastCommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_QUARTERLY_FORECAST_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostQuarterlySummaryCommentReport()
        {
            var task = PrintRunningCostQuarterlySummaryCommentReportAsync();
        }
        /// <summary>
        /// Serves code 19 with the quarterly summary comments definition and no monthly budget
        /// check.
        /// </summary>
        private async Task PrintRunningCostQuarterlySummaryCommentReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_RUNNING_COST_QUARTERLY_SUMMARY_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void PrintRunningCostTotalAverageCommentReport()
        {
            var task = PrintRunningCostTotalAverageCommentReportAsync();
        }

        /// <summary>
        /// Default comments path for codes that PrintCommentsReport does not list. It runs the
        /// monthly budget check, then queues the total/average comments definition.
        /// </summary>
        private async Task PrintRunningCostTotalAverageCommentReportAsync()
        {
            if (IsMonthlyBudgetChecked)
            {
                CheckMonthlyDistribution = await CheckMonthlyBudgetDistributionExist(AccountingCompanyId);
            }
            if ((!CheckMonthlyDistribution) && IsMonthlyBudgetChecked)
            {
                AlterBoxMessage();
                return;
            }
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CYVOFEN_RPT_TOTAL_AVERAGE_REPORT_COMMENTS_EXCEL), token);
                await ExecuteReportRequestWithParameters(reportRequest, true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Clean Up

        /// <summary>
        /// Releases the lookup control and the report list through their own Cleanup before
        /// dropping them, and clears the selections and cached commands. The base cleanup runs
        /// last. Clearing SelectedReportType after the list is gone still recomputes the visibility
        /// flags if a report was selected, but that does not touch the list.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Cleanup();
                ReportTypeList = null;
            }

            SelectedReportType = null;

            if (DecimalPlacesList != null)
            {
                DecimalPlacesList.Clear();
                DecimalPlacesList = null;
            }

            SelectedDecimalPlace = null;
            _printCommand = null;
            _commentsReportCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
