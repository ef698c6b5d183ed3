/*
 * Lets a user pick an accounting company, a report type, a report end date, a rounding and an
 * output format, and then queues a balance sheet report for that company. Initialise sets the
 * defaults, registers the validation rules, wires the company lookup to
 * AccountingCompany_SelectionChanged and subscribes ReportCreated to queue responses from the
 * notification service. Each company selection reloads the report types and the company's
 * financial year in parallel, and the financial year may move ToDate. Print validates, fetches a
 * report definition for the chosen format, fills its parameters and queues it, keeping the
 * returned id. ReportCreated opens the file when a response with that id arrives. Cleanup removes
 * the subscription.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityBalanceSheetReportViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Id returned by the latest InitiateReportRequest call; ReportCreated only reacts to queue
        /// responses whose ResponseId equals it, and each print overwrites it, so a response to an
        /// earlier request no longer matches.
        /// </summary>
        string _reportRequestId = null;
        #endregion

        #region Properties

        /// <summary>
        /// Financial year detail from the last successful GetCoyCurrentFinancialYear call; the
        /// ToDate validation rule uses it, and while it is null the financial-year checks are
        /// skipped.
        /// </summary>
        private AccountingCompanyDetail _coyFinancialYear;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private string _chartHeaderId;
        public string ChartHeaderId
        {
            get { return _chartHeaderId; }
            set { Set(() => ChartHeaderId, ref _chartHeaderId, value); }
        }

        /// <summary>
        /// GetReportTypeList and GetReportsHeader always assign a new list rather than filling the
        /// old one, so the setter raises the change notification the view relies on.
        /// </summary>
        private List<VesselCostReportHeaderResponseMainViewModel> _reportTypeList;
        public List<VesselCostReportHeaderResponseMainViewModel> ReportTypeList
        {
            get
            {
                return (_reportTypeList);
            }
            set
            {
                Set(() => ReportTypeList, ref _reportTypeList, value);
            }
        }

        private VesselCostReportHeaderResponseMainViewModel _selectedReportType;
        public VesselCostReportHeaderResponseMainViewModel SelectedReportType
        {
            get
            {
                return (_selectedReportType);
            }
            set
            {
                Set(() => SelectedReportType, ref _selectedReportType, value);
            }
        }

        private List<Lookup> _decimalPlacesList = null;

        public List<Lookup> DecimalPlacesList
        {
            get { return _decimalPlacesList; }
            set { Set(() => DecimalPlacesList, ref _decimalPlacesList, value); }
        }

        private Lookup _selectedDecimalPlace;

        public Lookup SelectedDecimalPlace
        {
            get { return _selectedDecimalPlace; }
            set { Set(() => SelectedDecimalPlace, ref _selectedDecimalPlace, value); }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private bool _isShowAccountCode = false;
        public bool IsShowAccountCode
        {
            get { return _isShowAccountCode; }
            set { Set(() => IsShowAccountCode, ref _isShowAccountCode, value); }
        }

        private bool _isPublishReport = false;
        public bool IsPublishReport
        {
            get { return _isPublishReport; }
            set { Set(() => IsPublishReport, ref _isPublishReport, value); }
        }

        /// <summary>
        /// Kept false while report types are loading; the SelectedReportType validation rule only
        /// demands a report type once this is true.
        /// </summary>
        private bool _allowToSelectReport = false;
        public bool AllowToSelectReport
        {
            get { return _allowToSelectReport; }
            set { Set(() => AllowToSelectReport, ref _allowToSelectReport, value); }
        }

        /// <summary>
        /// IsPDF, IsExcel and IsWord are independent flags; PrintBalanceSheetForEntityReportAsync
        /// applies its own precedence when more than one is set.
        /// </summary>
        private bool _isPDF = false;
        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        private bool _isExcel = false;
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private bool _isWord = false;
        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }

        private bool _isShowLogo = false;
        public bool IsShowLogo
        {
            get { return _isShowLogo; }
            set { Set(() => IsShowLogo, ref _isShowLogo, value); }
        }

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily; Cleanup nulls the field, so a later access builds a new command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }


        #endregion

        #region Constructor
        public EntityBalanceSheetReportViewModel()
            : base("Entity Balance Sheet Report", "Entity Balance Sheet Report", null)
        {
            // Sample data for the designer only; at runtime the constructor sets nothing here, and
            // the real setup happens in Initialise.
            if (IsInDesignMode)
            {
                INavigationContext navigationContext = Default.NavigationContext.DesignContext();

                IsShowAccountCode = true;
                IsPublishReport = true;
                ChartHeaderId = "ABM100100000";
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(Default.NavigationContext.DesignContext(), null);
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel() { Entity = new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview() { AccountingCompanyId = "VPLN" } };

                ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();

                ReportTypeList.Add(new VesselCostReportHeaderResponseMainViewModel() { RdhDescription = "Telvetro Balance Sheet", RdhReportType = "S" });

                SelectedReportType = ReportTypeList.FirstOrDefault();


                DecimalPlacesList = new List<Lookup>();
                DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });

                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();

                this.AllowToSelectReport = false;
                this.ToDate = DateTime.Now;
                this.IsPDF = true;
            }
        }

        protected override void Initialise()
        {
            DateTime cDate = DateTime.Now;
            IsExcel = true;
            ChartHeaderId = null;

            // Defaults to the last day of the previous month: the first day of the current month
            // minus one day, so any day in March gives the last day of February.
            ToDate = new DateTime(cDate.Year, cDate.Month, 1).AddDays(-1);

            // Rules are registered before the lookup exists; the report-type rule checks
            // AccountingCompanyLookup for null, so it passes until then.
            CreateValidationRules();
            // The callback makes each change of company reload the report types and the financial
            // year.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);

            GetDecimalPlacesList();
            // Subscribed here and removed in Cleanup; until then the notification service keeps a
            // reference to this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += new EventHandler<CustomQueueResponse>(ReportCreated);
        }

        /// <summary>
        /// Called without awaiting from the selection callback, hence async void. The list and
        /// selection are cleared first so types from the previous company vanish; if either id is
        /// empty, the method stops there with AllowToSelectReport left false.
        /// </summary>
        private async void GetReportTypeList(string _chartHeaderId, string _accountingCompanyId)
        {
            this.AllowToSelectReport = false;

            ReportTypeList = new List<VesselCostReportHeaderResponseMainViewModel>();
            SelectedReportType = null;
            if (!string.IsNullOrEmpty(_chartHeaderId) && !string.IsNullOrEmpty(_accountingCompanyId))
            {
                AddIsBusy();

                // Both loads share the one token created here;
                // PrintBalanceSheetForEntityReportAsync uses the same release-and-create pair on
                // the same current token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // parallel execution of two calls to get from DB
                    await Task.WhenAll(GetReportsHeader(_chartHeaderId, token),GetCoyCurrentFinancialYear(_accountingCompanyId,token));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // Reached after a cancellation as well, so the report type becomes selectable even
                // if the list stayed empty.
                AllowToSelectReport = true;
            }
            
        }

        private void GetDecimalPlacesList()
        {
            DecimalPlacesList = new List<Lookup>();
            DecimalPlacesList.Add(new Lookup() { Identifier = "1", Description = "0" });
            DecimalPlacesList.Add(new Lookup() { Identifier = "2", Description = "2" });
            
            // Two items were just added, so the first one, rounding to "0", is always selected.
            if (DecimalPlacesList != null && DecimalPlacesList.Any())
            {
                SelectedDecimalPlace = DecimalPlacesList.FirstOrDefault();
            }
        }
        #endregion

        #region Private Methods
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A cleared selection gives an empty company id, which fails validation, and a null
            // chart id, which makes GetReportTypeList only clear the list.
            AccountingCompanyId = selectedItem == null ? string.Empty
                                                   : selectedItem.Entity.AccountingCompanyId;
            ChartHeaderId = selectedItem == null ? null
                                                   : selectedItem.Entity.ChartHeaderId;

            GetReportTypeList(ChartHeaderId, AccountingCompanyId);
        }


        /// <summary>
        /// Runs alongside GetReportsHeader. If coyId is blank, the call is cancelled or it returns
        /// null, nothing changes, and the previous _coyFinancialYear stays in place.
        /// </summary>
        public async Task GetCoyCurrentFinancialYear(string coyId, CancellationToken token)
        {
            AccountingCompanyDetail financialYearDetail = null;
            if (!string.IsNullOrWhiteSpace(coyId))
            {
                try
                {
                    financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(coyId, token);
                }
                catch (OperationCanceledException)
                {
                }
            }

            if (financialYearDetail != null)
            {
                _coyFinancialYear = financialYearDetail;

                var _fd = financialYearDetail.FinancialYearEndDate;
                var _td = ToDate;
                // ToDate is kept only when both dates are set and the year end is later than it;
                // otherwise it becomes the year end. For example, a ToDate at the end of last
                // month with a year end still to come is kept, while a year end before ToDate
                // replaces it. A null year end sets ToDate to null, which the ToDate rule reports
                // as missing.
                ToDate = (_fd != null && _td != null && _fd > _td) ? ToDate : financialYearDetail.FinancialYearEndDate;
            }
        }

        #endregion

        #region Helper Methods
        private void CreateValidationRules()
        {
            // The company id comes only from the lookup callback, so this fails until a company is
            // chosen.
            AddPropertyValidation(() => AccountingCompanyId,
              () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);

            // A report type is required only after the types have loaded and a company is
            // selected.
            AddPropertyValidation(() => SelectedReportType,
             () => SelectedReportType == null && AllowToSelectReport && AccountingCompanyLookup != null && AccountingCompanyLookup.SelectedItem != null ? "Report type is missing." : null);

            AddPropertyValidation(() => ToDate,
            () =>
            {
                if (_toDate == null || !_toDate.HasValue)
                {
                    return "To date is missing.";
                }

                else if (_coyFinancialYear != null && (_coyFinancialYear.FinancialYearStartDate == null || _coyFinancialYear.FinancialYearEndDate == null))
                {
                    // Raised only when a financial year was loaded but lacks a start or end date,
                    // which also keeps the next check from reading a null Value.
                    return "Financial year is missing.";
                }

                else if (_toDate != null && _coyFinancialYear != null && ((_toDate.Value.Date >= _coyFinancialYear.FinancialYearStartDate.Value.Date && _toDate.Value.Date <= _coyFinancialYear.FinancialYearEndDate.Value.Date) ||
                                                           (_toDate.Value.Date >= _coyFinancialYear.FinancialYearStartDate.Value.Date.AddYears(-3) && _toDate.Value.Date <= _coyFinancialYear.FinancialYearEndDate.Value.Date.AddYears(-1))) == false)
                {
                    // ToDate passes if it lies in the current financial year or between its start
                    // moved back three years and its end moved back one year. For a year running
                    // from April of year N to March of N+1, that accepts April of N-3 through
                    // March of N+1.
                    return "Report End-Date must be within current or previous 3 financial years.";
                }

                return null;
            });
        }

        public void Print()
        {
            // The returned task is kept in a local and not awaited, so Print returns before the
            // request is queued.
            if (Validate())
            {
                var t = PrintBalanceSheetForEntityReportAsync();
            }
        }

        private async Task PrintBalanceSheetForEntityReportAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                if (this.IsExcel)
                {
                    // Excel is checked first, so with IsExcel and IsPDF both set the Excel
                    // definition is fetched.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.BalanceSheetTelvetroFormatForEntity), token);
                }
                else if (this.IsPDF || this.IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.BalanceSheetTelvetroFormatForEntityPDF), token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The definition stays null when the call was cancelled or no format flag is set; both
            // cases end with the "No details found." alert.
            if (reportRequest != null)
            {

                // The output format gives PDF precedence, then Excel, and otherwise Word.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.EXCELOPENXML : ReportExportTypes.WORDOPENXML;

                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    // Parameters are matched by substring, and each name is tested against every
                    // pattern, so a name containing two patterns is set twice, with the later
                    // assignment kept.
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                    }

                    if (reportParameter.ParameterName.Contains("@RDH_ID"))
                    {
                        // Sends the id of the selected report header from the list that
                        // GetReportsHeader loaded.
                        reportParameter.ValueToSet = new List<object>() { SelectedReportType.RdhId };
                    }

                    if (reportParameter.ParameterName.Contains("ShowAccountCode"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsShowAccountCode };
                    }

                    if (reportParameter.ParameterName.Contains("@PublishReport"))
                    {
                        reportParameter.ValueToSet = new List<object>() { IsPublishReport };
                    }

                    if (reportParameter.ParameterName.Contains("@RoundOfTo"))
                    {
                        // Sends the Description, "0" or "2", which is the number of decimal
                        // places, not the Identifier.
                        reportParameter.ValueToSet = new List<object>() { SelectedDecimalPlace.Description };
                    }

                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        // Keeps only the date part and marks it Unspecified, so no time-zone
                        // conversion is applied to the value.
                        reportParameter.ValueToSet = new List<object>() { new DateTime(this.ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }

                    if (reportParameter.ParameterName.Contains("FLEET_ID"))
                    {
                        // Fleet id is sent empty because this request is for one company, not a
                        // fleet.
                        reportParameter.ValueToSet = new List<object>() { string.Empty };
                    }
                }

                AddIsBusy();
                try
                {
                    // Reuses the token created before the definition was fetched. A cancellation
                    // leaves the field null, which leads to the error alert below.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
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

        private async Task GetReportsHeader(string _chartHeaderId, CancellationToken token)
        {
            // Callers already reject empty chart ids, so only null needs checking here.
            if (_chartHeaderId != null)
            {
                List<VesselCostReportHeaderResponseMain> result = null;
                try
                {
                    // Asks for company-level headers rather than vessel headers for the chart,
                    // limited to report master type R_B.
                    HeaderReportsRequest reportHeaderRequest = new HeaderReportsRequest() { CoyOrFleetId = null, isVessel = false, ChartId = _chartHeaderId, MasterReportsType = ReportMasterType.R_B };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetVesselFleetHeaderReports(reportHeaderRequest, token);
                }
                catch (OperationCanceledException)
                {
                }

                // On cancellation or a null result, the list stays the empty one GetReportTypeList
                // assigned.
                if (result != null)
                {
                    ReportTypeList = result.Select(x => new VesselCostReportHeaderResponseMainViewModel(x, NavigationContext)).ToList();
                }
            }
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses for other requests pass through the shared event and are ignored here.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // The file is opened only if it exists locally; a success flag with a missing file
                // still reports a failure.
                if (reportGenerationMessage.IsSuccess && System.IO.File.Exists(reportGenerationMessage.FilePath))
                {
                    System.Diagnostics.Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }
        #endregion
        #region Cleanup

        /// <summary>
        /// The lookup is cleaned up before being dropped, the lists are emptied, and the queue
        /// subscription is removed before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }

            if (ReportTypeList != null)
            {
                ReportTypeList.Clear();
                ReportTypeList = null;
            }

            if (_decimalPlacesList != null)
            {
                _decimalPlacesList.Clear();
                _decimalPlacesList = null;
            }

            SelectedReportType = null;
            SelectedDecimalPlace = null;

            _printCommand = null;
            _coyFinancialYear = null;

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= new EventHandler<CustomQueueResponse>(ReportCreated);

            base.Cleanup();
        }
        #endregion
    }
}
