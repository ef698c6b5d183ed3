/*
 * Lets the user pick an accounting entity, an "as at" date, a ledger order, summary or detail, and
 * an output format, then queues an entity commitments listing report. Picking an entity sets
 * AccountingCompanyId and loads its financial-year detail into _financialYearDetail, which the
 * as-at-date validation rule reads. Print validates, and PrintExport then makes three awaited
 * calls in turn: a server check that chooses between two report families, a fetch of the matching
 * report template, and the submit of the filled-in request. A non-empty request id is broadcast
 * through the MVVM Light messenger so the queued download can be tracked elsewhere.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    internal class EntityCommitmentsListingViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Loaded whenever a non-empty entity is selected; until the first load finishes it is
        /// null, and the three-year date rule is skipped.
        /// </summary>
        private AccountingCompanyDetail _financialYearDetail;
        /// <summary>
        /// Holds the id returned by the last report submission and is tested after each submit to
        /// pick the success or error alert.
        /// </summary>
        private string _reportRequestId;
        #endregion

        #region Public Properties

        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private DateTime? _asAtDate;

        public DateTime? AsAtDate
        {
            get { return _asAtDate; }
            set { Set(() => AsAtDate, ref _asAtDate, value); }
        }

        private bool _isAccountSeq;

        public bool IsAccountSeq
        {
            get { return _isAccountSeq; }
            set { Set(() => IsAccountSeq, ref _isAccountSeq, value); }
        }

        private bool _isSummaryReport;

        public bool IsSummaryReport
        {
            get { return _isSummaryReport; }
            set { Set(() => IsSummaryReport, ref _isSummaryReport, value); }
        }

        private bool _isPDF;

        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        private bool _isExcel;

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private bool _isWord;

        public bool IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }
        #endregion

        #region Commands     
        /// <summary>
        /// Created lazily on first access and dropped in Cleanup.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand => _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print));
        
        #endregion

        #region Constructor and Initialize and Cleanup

        public EntityCommitmentsListingViewModel() : base("Entity Commitments Listing", "Entity Commitments Listing")
        {
        }

        /// <summary>
        /// Validation rules are registered first, then the defaults are set: Excel output, account
        /// sequence, and an as-at date of the last day of the previous month.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();

            //Initialize property
            IsExcel = true;
            IsAccountSeq = true;
            var date = DateTime.Now;
            // Going back one day from the first of the current month lands on the last day of the
            // previous month, including month lengths and leap years; from any day in March it
            // gives the last day of February.
            AsAtDate = new DateTime(date.Year, date.Month, 1).AddDays(-1);

            // The lookup calls AccountingCompany_SelectionChanged each time its selection changes.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
        }

        /// <summary>
        /// A cleared selection stores an empty string, which fails the "Entity name is missing."
        /// rule.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            // Starts the detail load without awaiting it, so the handler returns at once and the
            // date rule only sees the detail after the call completes.
            _ = GetAccCompanyDetails();
        }

        /// <summary>
        /// Does nothing for a blank id; otherwise it cancels any pending call that uses the shared
        /// token before starting a new one, so only the latest selection's load runs on.
        /// </summary>
        private async Task GetAccCompanyDetails()
        {
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();

                try
                {
                    // If the call is cancelled, the early return leaves the previously loaded
                    // detail in place, and the finally block still clears the busy state.
                    _financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(this.AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { return; }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Asks the server whether the selected entity and date call for the alternate report
        /// family; returns false for a blank entity or when cancelled. AsAtDate.Value is read
        /// unguarded, so this runs only after Validate has confirmed a date is present.
        /// </summary>
        private async Task<bool> GetValidationForCommitmentsListing()
        {
            var isForReport1 = false;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();

                try
                {
                    isForReport1 = await VMService.DataService.AccountsServiceCoreAPI.EntityCommitmentListingReportValidation(new EntityCommitmentListingReportValidationRequest()
                    {
                        CoyId = AccountingCompanyId,
                        AsAtDate = AsAtDate.Value,
                    }, token);
                }
                catch (OperationCanceledException) { return false; }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return isForReport1;
        }

        private void CreateValidationRules()
        {
            // Empty or whitespace entity ids fail.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);

            // A missing date fails, and so does a date earlier than three years before the loaded
            // financial-year start; with a start of 1 April in year Y, the earliest accepted date
            // is 1 April of year Y-3.
            AddPropertyValidation(() => AsAtDate, () =>
            {
                var errorMsg = string.Empty;
                if (AsAtDate == null)
                {
                    errorMsg = "As at date is missing.";
                }
                if (AsAtDate.HasValue && _financialYearDetail != null && _financialYearDetail.FinancialYearStartDate.HasValue)
                {
                    if (AsAtDate.Value < _financialYearDetail.FinancialYearStartDate.Value.AddYears(-3))
                    {
                        errorMsg = $"As At Date must be within last three financial years.";
                    }
                }
                return errorMsg;
            }
            );
        }

        /// <summary>
        /// The export runs unawaited only when every registered rule passes, so the command returns
        /// before the report is queued.
        /// </summary>
        public void Print()
        {
            if (Validate())
            {
                _ = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            // This awaited server check runs first because its answer picks the "Commi" templates
            // over the "Commitment" ones below.
            var isForReport1 = await GetValidationForCommitmentsListing();

            ReportLight reportRequest = null;

            AddIsBusy();
            //TokenSource for Cancel the Task    
            ReleaseCurrentCancelationToken();
            // Cancels whatever call is still holding the shared token, such as the validation call
            // above, and gives this fetch a fresh token.
            var token = CreateCurrentCancelationToken();

            try
            {
                // The template is chosen from three flags: PDF and Word share the PDF templates
                // while any other choice uses the Excel ones, IsAccountSeq picks account over
                // vessel ordering, and isForReport1 picks the "Commi" family. For example, Word
                // with vessel order and a false check loads
                // AccReportNCGEntityCommitmentLedgerByVesselPDF.
                if (IsPDF || IsWord)
                {
                    if (IsAccountSeq)
                    {
                        if (isForReport1)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommiLedgerByAccountPDF), token);
                            
                        }
                        else
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommitmentLedgerByAccountPDF), token);
                        }
                    }
                    else
                    {
                        if (isForReport1)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommiLedgerByVesselPDF), token);
                        }
                        else
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommitmentLedgerByVesselPDF), token);
                        }
                    }
                }
                else
                {
                    if (IsAccountSeq)
                    {
                        if (isForReport1)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommiLedgerByAccountExcel), token);   
                        }
                        else
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommitmentLedgerByAccountExcel), token);
                        }
                    }
                    else
                    {
                        if (isForReport1)
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommiLedgerByVesselExcel), token);   
                        }
                        else
                        {
                            reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.AccReportNCGEntityCommitmentLedgerByVesselExcel), token);
                        }
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // IsPDF takes precedence, then IsExcel, and Word is used when neither is set.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.EXCELOPENXML : ReportExportTypes.WORDOPENXML);

                // Parameters are matched by substring, so one name can match several tests, and a
                // later assignment replaces an earlier one.
                foreach (var param in reportRequest.ReportParameters)
                {
                    if (param.ParameterName.Contains("@Company"))
                    {
                        param.ValueToSet = new List<object>() { AccountingCompanyId };
                    }
                    if (param.ParameterName.Contains("@FLEET_ID"))
                    {
                        param.ValueToSet = new List<object>() { string.Empty };
                    }
                    if (param.ParameterName.Contains("@DateTo"))
                    {
                        // Rebuilding from year, month and day drops any time-of-day part of the
                        // chosen date.
                        param.ValueToSet = new List<object>() { new DateTime(AsAtDate.Value.Year, AsAtDate.Value.Month, AsAtDate.Value.Day) };
                    }
                    if (param.ParameterName.Contains("Summary"))
                    {
                        // Any parameter whose name contains "Summary" receives the summary flag.
                        param.ValueToSet = new List<object> { IsSummaryReport };
                    }
                }

                AddIsBusy();
                //TokenSource for Cancel the Task    
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();

                try
                {
                    // On cancellation _reportRequestId is not assigned and keeps the value from
                    // the previous submission.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    // Passes the id on only after the informational alert has been shown.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    return;
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                return;
            }
        }

        /// <summary>
        /// The request is marked to open the file and show SuccessMessage once downloaded, and is
        /// sent as an Add change scoped to this screen's NavigationContext.ID so receivers can tell
        /// which navigation context it came from.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            var newQueueRequest = new CustomQueueRequest();
            newQueueRequest.RequestId = _reportRequestId;
            newQueueRequest.OpenDownloadedFile = true;
            newQueueRequest.ShowFileDownloadedMessage = true;
            newQueueRequest.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(newQueueRequest, ChangeTypes.Add, this.NavigationContext.ID));
        }
        /// <summary>
        /// Cleans up the lookup it owns before the base cleanup, and drops the cached command so it
        /// is not reused after teardown.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
