/*
 * Exports a cash receipt report for one accounting company over a from/to date range, either as a
 * text-format request or as a PDF, Excel or Word report. Initialise sets the range to the previous
 * calendar month, registers the validation rules, creates the company lookup and subscribes
 * ReportCreated to the notification service; Cleanup removes that subscription. ExportCommand runs
 * Export, which validates and then starts ExportAsync. The text path submits through the accounts
 * service and waits for a queue notification that matches _reportRequestIdText. The other path
 * fetches a report definition, fills its parameters, submits it and broadcasts the returned id
 * over the messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Command;
#region Framework imports
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityCashReceiptReportDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the id from the report-request path; it goes to the messenger and is not compared
        /// in ReportCreated.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Holds the id from the text-format path and is compared by ReportCreated. Each new text
        /// export replaces it, after which responses for earlier text requests no longer match.
        /// </summary>
        private string _reportRequestIdText;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _toDate;
        private DateTime? _fromDate;

        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        /// <summary>
        /// ExportAsync checks IsText first, and when it is set it overrides the other three flags.
        /// </summary>
        private bool _isText;

        private RelayCommand _exportCommand;

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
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

        public bool IsText
        {
            get { return _isText; }
            set { Set(() => IsText, ref _isText, value); }
        }

        public RelayCommand ExportCommand
        {
            // Created lazily on first access; Cleanup nulls the field, so a later access builds a
            // new command.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand(Export)); }
        }

        #region Constructor
        public EntityCashReceiptReportDialogViewModel()
            : base("Cash Receipt Report", "Cash Receipt Report", null)
        {
            // In the designer this fills in a sample lookup, selection and one-year range; at
            // runtime these values come from Initialise instead.
            if (IsInDesignMode)
            {
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), null);
                AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel { Entity = new EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview { AccountingCompanyId = "VPLN" } };
                FromDate = DateTime.Now.AddYears(-1);
                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region Protected methods
        protected override void Initialise()
        {
            // Example: run on any day of March, endDate falls in February, so FromDate becomes
            // February 1 and ToDate the 28th, or the 29th in a leap year. On March 31, AddMonths
            // clamps to the last day of February, which is still the same month. Both dates are
            // built at midnight.
            var endDate = DateTime.Now.AddMonths(-1);
            ToDate = new DateTime(endDate.Year, endDate.Month, DateTime.DaysInMonth(endDate.Year, endDate.Month));
            FromDate = new DateTime(endDate.Year, endDate.Month, 1);
            IsExcel = true;
            CreateValidationRules();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            // The service's event keeps a reference to this instance until Cleanup removes the
            // handler, so subscribing and unsubscribing must stay paired.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            // The base initialisation runs only after this class's own setup.
            base.Initialise();
        }

        public override bool CanClose()
        {
            // Closing is refused while a call is marked busy.
            return !IsBusy;
        }
        #endregion

        #region All methods
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A null selection or a null Entity clears the id to empty, which then fails
            // validation.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
        }

        #region CreateValidationRules
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () => { return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : string.Empty; });

            AddPropertyValidation(() => FromDate, () => { return (FromDate == null) ? "From date is missing." : string.Empty; });

            AddPropertyValidation(() => ToDate, () =>
            {
                // A null ToDate gives the missing message. With both dates set, ToDate earlier
                // than FromDate fails: from the 10th to the 9th fails, from the 10th to the 10th
                // passes. The rule reads FromDate but is registered on ToDate.
                if (ToDate == null && ToDate == null) { return "To date is missing."; }
                else if (FromDate != null && ToDate != null && ToDate < FromDate) { return "To Date should be greater than or equal to From Date."; }
                else { return string.Empty; }
            });
        }
        #endregion CreateValidationRules

        public void Export()
        {
            // Nothing is sent unless every registered rule passes.
            if (Validate())
            {
                // The task is not awaited, so Export returns at once; ExportAsync reports its own
                // outcome through alerts.
                var task = ExportAsync();
            }
        }

        private async Task ExportAsync()
        {
            if (IsText)
            {
                // Both dates are rebuilt to midnight, and ReportRptName selects the cash receipt
                // report on the service side.
                var reportTextFormatRequest = new Contracts.Custom.Accounts.ReportTextFormatRequest
                {
                    AccountingCompanyId = AccountingCompanyId,
                    FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day),
                    ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day),
                    ReportRptName = InvoiceReportMaster.CashReceiptReport
                };
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                if (reportTextFormatRequest != null)
                {
                    try
                    {
                        // The returned id is stored in the field that ReportCreated compares
                        // against.
                        _reportRequestIdText = await VMService.DataService.AccountsServiceCoreAPI.TextFormatReport(reportTextFormatRequest, token1);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                    // This alert only says whether the request was queued; the finished file
                    // arrives later through ReportCreated.
                    AlertMessages(_reportRequestIdText);
                }
                else
                {
                    FailureAlertMessage();
                }
            }
            else
            {
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // Excel has its own definition, while PDF and Word share CashReceiptReport and
                    // differ only in ReportFormat. With no flag set, the CashReceiptReport
                    // definition is used and the format becomes Word.
                    if (IsExcel)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CashReceiptReportInExcel), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CashReceiptReport), token);
                    }
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                // A cancelled fetch leaves reportRequest null and ends in FailureAlertMessage.
                if (reportRequest != null)
                {
                    // PDF takes precedence, then Excel, then Word.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                    // Names are matched with Contains, so every parameter containing a token is
                    // set. The dates are rebuilt to midnight, and FromDate and ToDate have values
                    // because Export only proceeds after Validate.
                    foreach (var item in reportRequest.ReportParameters)
                    {
                        if (item.ParameterName.Contains("@sCoyId")) { item.ValueToSet = new List<object>() { AccountingCompanyId }; }
                        if (item.ParameterName.Contains("@dFromDate")) { item.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) }; }
                        if (item.ParameterName.Contains("@dToDate")) { item.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) }; }
                    }
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    token = CreateCurrentCancelationToken();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { RemoveIsBusy(); }
                    // Success or failure is shown depending on whether the id is blank, and only a
                    // non-blank id is broadcast.
                    AlertMessages(_reportRequestId);
                    if (!string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    FailureAlertMessage();
                }
            }
        }

        /// <summary>
        /// Sent on the default MVVM Light messenger as a Created change, tagged with this dialog's
        /// NavigationContext.ID so receivers can link the queued request to this view.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Created, NavigationContext.ID));
        }

        /// <summary>
        /// Shared by both export paths: a non-blank id counts as success.
        /// </summary>
        private void AlertMessages(string reportrequestid)
        {
            if (!string.IsNullOrWhiteSpace(reportrequestid))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failure, "The request could not be completed. Please try again.");
            }
        }
        /// <summary>
        /// Shown when no report definition was obtained.
        /// </summary>
        private void FailureAlertMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Failure, "No details found.");
        }

        #region ReportCreated - get an instant notification & open it in default app
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Because the match is on _reportRequestIdText, only text-format exports are handled
            // here; every other response raised by the service is ignored.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestIdText)
            {
                // A success flag alone is not enough: the file must also exist at FilePath,
                // otherwise the failure alert is shown.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    // The file path is handed to Process.Start to open the generated report.
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Failed to generate report.");
                }
            }
        }
        #endregion
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }


            _exportCommand = null;
            // Removes the handler added in Initialise, releasing the notification service's
            // reference to this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
