/*
 * Runs a dialog that gathers filters for a journal listing report and submits it as a text-format
 * request or as a PDF or Excel request built from a stored report definition. Initialise loads
 * journal types, sets defaults and validation rules, creates the company lookup and subscribes to
 * queue responses. Picking a company rebuilds the account range lookups and reloads the company to
 * seed the dates. PrintCommand validates and then starts PrintExport, which branches on the chosen
 * format and reports the queuing outcome through alerts. Text results arrive through the
 * notification service's queue response event, and PDF or Excel request ids go to the messenger,
 * which is asked to open the downloaded file.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class JournalListingDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Id returned by the most recent PDF or Excel submission; it drives the alert and is
        /// forwarded to the messenger when not blank.
        /// </summary>
        string _reportRequestId;
        /// <summary>
        /// Id returned by the most recent text-format submission; ReportCreated compares incoming
        /// responses against it, so only the response to the latest text request is acted on.
        /// </summary>
        string _reportRequestIdText;

        #region Parameters

        /// <summary>
        /// Cleanup works on this field directly and clears it after calling the lookup's own
        /// Cleanup.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        string _accountingCompanyId;
        List<JournalTypeDetails> _journalTypeList;
        JournalTypeDetails _selectedJournalType;
        string _voucherFrom;
        string _voucherTo;
        DateTime? _fromDate;
        DateTime? _toDate;
        /// <summary>
        /// PrintExport checks IsText first, then IsPDF, and otherwise uses the Excel path;
        /// Initialise makes Excel the default.
        /// </summary>
        bool _isPDF;
        bool _isExcel;
        bool _isText;
        /// <summary>
        /// Both account lookups exist only after a company with a chart header has been loaded, so
        /// every use of them guards against null.
        /// </summary>
        ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        ChartDetailAccountLookupControlViewModel _toAccountLookup;
        /// <summary>
        /// The validation rule keyed on this property looks at the To lookup's selection, not at
        /// this value.
        /// </summary>
        string _toAccountId;

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup { get => _accountingCompanyLookup; set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }

        public string AccountingCompanyId { get => _accountingCompanyId; set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }

        public List<JournalTypeDetails> JournalTypeList { get => _journalTypeList; set => Set(() => JournalTypeList, ref _journalTypeList, value); }

        public JournalTypeDetails SelectedJournalType { get => _selectedJournalType; set => Set(() => SelectedJournalType, ref _selectedJournalType, value); }

        public string VoucherFrom { get => _voucherFrom; set => Set(() => VoucherFrom, ref _voucherFrom, value); }

        public string VoucherTo { get => _voucherTo; set => Set(() => VoucherTo, ref _voucherTo, value); }

        public DateTime? FromDate { get => _fromDate; set => Set(() => FromDate, ref _fromDate, value); }

        public DateTime? ToDate { get => _toDate; set => Set(() => ToDate, ref _toDate, value); }

        public bool IsPDF { get => _isPDF; set => Set(() => IsPDF, ref _isPDF, value); }

        public bool IsExcel { get => _isExcel; set => Set(() => IsExcel, ref _isExcel, value); }

        public bool IsText { get => _isText; set => Set(() => IsText, ref _isText, value); }

        public ChartDetailAccountLookupControlViewModel FromAccountLookup { get => _fromAccountLookup; set => Set(() => FromAccountLookup, ref _fromAccountLookup, value); }

        public ChartDetailAccountLookupControlViewModel ToAccountLookup { get => _toAccountLookup; set => Set(() => ToAccountLookup, ref _toAccountLookup, value); }

        public string ToAccountId { get => _toAccountId; set => Set(() => ToAccountId, ref _toAccountId, value); }
        #endregion

        #region Constructor
        public JournalListingDialogViewModel() : base("Journal Listing", "Journal Listing", null)
        {
            Title = "Journal Listing";
        }
        #endregion

        #region Command 

        RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access and cached; Cleanup nulls the field, so a later access
                // would build a new command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Public Methods 

        /// <summary>
        /// Because each await suspends this method, base.Initialise runs only after the journal
        /// types have been fetched.
        /// </summary>
        protected override async void Initialise()
        {
            await GetJournalType();
            // Defaults the selection to the entry whose JournalType equals the key of
            // JournalType.ENTITY; if none matches it stays null and the journal type rule reports
            // it as required.
            SelectedJournalType = JournalTypeList.Where(x => x.JournalType == EnumsHelper.GetKeyValue(JournalType.ENTITY)).FirstOrDefault();
            IsExcel = true;
            AddValidationRule();
            // Selecting a company in this lookup calls
            // AccountingCompanyLookup_SelectedItemChanged, which builds the account lookups and
            // seeds the dates.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            // Cleanup removes this same handler, so the service stops holding a reference to this
            // view model once the dialog is cleaned up.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        private async Task GetJournalType()
        {
            // Releasing the previous token before creating a new one cancels any call still using
            // the shared current token.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released on
            // success, cancellation or exception.
            AddIsBusy();
            try
            {
                // A cancelled call is swallowed and leaves JournalTypeList as it was.
                JournalTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityJournalType(cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Called by the company lookup on each selection change, including a cleared selection,
        /// which passes null.
        /// </summary>
        private async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            // A null company clears the id, so the entity rule fails until a company is chosen
            // again.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            // Old lookups are cleaned up first because their filters belong to the previous
            // company's chart header; when the company is cleared they are not rebuilt and stay
            // null.
            if (FromAccountLookup != null)
            {
                // Cleanup Object
                FromAccountLookup.Cleanup();
                FromAccountLookup = null;
            }
            if (ToAccountLookup != null)
            {
                // Cleanup Object
                ToAccountLookup.Cleanup();
                ToAccountLookup = null;
            }

            if (accountingCompany != null && accountingCompany.Entity != null)
            {
                // Shares the current token with the other calls here, so a fresh selection cancels
                // a company fetch still in flight.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AccountingCompanyPreview obj = null;
                AddIsBusy();
                try
                {
                    obj = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = accountingCompany.Entity.AccountingCompanyId, IsCalledFromAP = false }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // obj stays null when the fetch is cancelled, and the dates and lookups are then
                // left untouched.
                if (obj != null)
                {
                    FromDate = obj.FinancialYearStartDate;
                    // DateTime.Now carries the time of day; PrintExport rebuilds both dates from
                    // year, month and day before sending them.
                    ToDate = DateTime.Now;
                    // Without a chart header no account lookups are created, and a print then
                    // sends null for both account bounds.
                    if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && obj.ChartHeaderId != null)
                    {
                        FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeChanged, "Journal Listing Lookup");
                        // Both lookups use the same filter: this company's chart header and the
                        // key of AccountType.G for posting, with inactive accounts included
                        // because FetchOnlyActiveAccounts is false.
                        FromAccountLookup.Filter = new ChartAccountDetailRequest
                        {
                            ChartHeaderId = obj.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue(AccountType.G),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        };
                        ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeChanged, "Journal Listing Lookup");
                        ToAccountLookup.Filter = new ChartAccountDetailRequest
                        {
                            ChartHeaderId = obj.ChartHeaderId,
                            ChdPosting = EnumsHelper.GetKeyValue(AccountType.G),
                            IsPayingAccount = false,
                            FetchOnlyActiveAccounts = false
                        };
                    }
                }
            }
            // Runs whether or not a company was loaded, so command state follows the cleared or
            // rebuilt lookups.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Registers the rules that Validate in Print evaluates; each returns a message when it
        /// fails.
        /// </summary>
        private void AddValidationRule()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                if (string.IsNullOrWhiteSpace(AccountingCompanyId))
                    return "Entity name is missing.";
                return null;
            });
            AddPropertyValidation(() => SelectedJournalType, () =>
            {
                if (SelectedJournalType == null)
                    return "Journal type is required.";
                return null;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                var error = string.Empty;
                if (FromDate == null && FromDate == null)
                {
                    error = "From date is missing.";
                }

                return error;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                var error = string.Empty;
                if (ToDate == null || ToDate == null)
                {
                    error = "To date is missing.";
                }
                // Checked after the missing-date test, so when both dates are set this message is
                // the one returned; for example, From on the 10th and To on the 9th fails, while
                // equal dates pass.
                if (FromDate != null && ToDate != null && Convert.ToDateTime(ToDate) < Convert.ToDateTime(FromDate))
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                return error;
            });
            // A range with only a From account is rejected, while a To account with no From
            // account passes this rule.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                var error = string.Empty;

                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
                {
                    if (ToAccountLookup == null || ToAccountLookup.SelectedItem == null || string.IsNullOrWhiteSpace(ToAccountLookup.SelectedItem.AccountId))
                        error = "To account is missing.";
                }

                return error;
            });
        }

        /// <summary>
        /// PrintExport continues running after Print returns at its first await; progress shows
        /// through the busy indicator and the alerts.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                var test = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            // Checked before the other format flags, so the text path is taken whenever IsText is
            // set.
            if (IsText)
            {
                // Dates are rebuilt from year, month and day to drop the time of day; a ToDate of
                // now at 15:42 becomes midnight of that day. An account bound is null when its
                // lookup or selection is missing.
                ReportTextFormatRequest _reportTextFormatRequest = new ReportTextFormatRequest
                {
                    AccountingCompanyId = AccountingCompanyId,
                    FromDate = new DateTime(Convert.ToDateTime(FromDate).Year, Convert.ToDateTime(FromDate).Month, Convert.ToDateTime(FromDate).Day).Date,
                    ToDate = new DateTime(Convert.ToDateTime(ToDate).Year, Convert.ToDateTime(ToDate).Month, Convert.ToDateTime(ToDate).Day).Date,
                    ReportRptName = InvoiceReportMaster.ENTITY_JOURNAL_LIST,
                    JournalDesc = SelectedJournalType.JournalDesc,
                    JournalType = SelectedJournalType.JournalType,
                    VoucherFrom = VoucherFrom,
                    VoucherTo = VoucherTo,
                    AccountFrom = FromAccountLookup != null && FromAccountLookup.SelectedItem != null ? FromAccountLookup.SelectedItem.AccountId : null,
                    AccountTo = ToAccountLookup != null && ToAccountLookup.SelectedItem != null ? ToAccountLookup.SelectedItem.AccountId : null,
                };
                // Busy is raised before the token is replaced, and RemoveIsBusy in the finally
                // block lowers it again.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                if (_reportTextFormatRequest != null)
                {
                    try
                    {
                        // Stored in the field so ReportCreated can match the later queue response
                        // to this request.
                        _reportRequestIdText = await VMService.DataService.AccountsServiceCoreAPI.TextFormatReport(_reportTextFormatRequest, token1);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A null or blank id, for example after a cancelled call, produces the error
                    // alert instead of the queued message.
                    AlertMessages(_reportRequestIdText);
                }
                else
                {
                    FailureAlertMessage();
                }
            }
            else
            {
                // The non-text path fetches a report definition by a file name key, fills its
                // parameters and submits it for generation.
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {

                    if (IsPDF)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ACCOUNTS_ENTITY_JOURNAL_LISTING_PDF), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ACCOUNTS_ENTITY_JOURNAL_LISTING_EXCEL), token);
                    }

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A definition that was not found or whose fetch was cancelled ends with the "No
                // details found." alert.
                if (reportRequest != null)
                {
                    // With IsText false, the Word format applies only when IsPDF and IsExcel are
                    // both false.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;
                    // Parameters are matched by substring, so any name containing a marker
                    // receives that value as a single-element list; a name that contains two
                    // markers ends up with the value from the later check.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>
                             {
                                 AccountingCompanyId
                             };
                        }

                        if (reportParameter.ParameterName.Contains("@DateStart"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                new DateTime(Convert.ToDateTime(FromDate).Year, Convert.ToDateTime(FromDate).Month, Convert.ToDateTime(FromDate).Day).Date
                            };
                        }

                        if (reportParameter.ParameterName.Contains("@DateEnd"))
                        {
                            reportParameter.ValueToSet = new List<object>
                            {
                                new DateTime(Convert.ToDateTime(ToDate).Year, Convert.ToDateTime(ToDate).Month, Convert.ToDateTime(ToDate).Day).Date
                            };
                        }

                        if (reportParameter.ParameterName.Contains("@JournalType"))
                        {
                            reportParameter.ValueToSet = new List<object>
                             {
                                 SelectedJournalType.JournalType
                             };
                        }

                        if (reportParameter.ParameterName.Contains("@VoucherFrom"))
                        {
                            reportParameter.ValueToSet = new List<object>
                             {
                                 VoucherFrom
                             };
                        }

                        if (reportParameter.ParameterName.Contains("@VoucherTo"))
                        {
                            reportParameter.ValueToSet = new List<object>
                             {
                                 VoucherTo
                             };
                        }

                        // Matched without the @ prefix, unlike the other markers, so any parameter
                        // name containing this text receives the journal description.
                        if (reportParameter.ParameterName.Contains("JournalDescription"))
                        {
                            reportParameter.ValueToSet = new List<object>
                             {
                                 SelectedJournalType.JournalDesc
                             };
                        }

                        // When no From account is chosen, the list holds a single null value.
                        if (reportParameter.ParameterName.Contains("@AccountFrom"))
                        {
                            reportParameter.ValueToSet = new List<object>
                             {
                                 FromAccountLookup != null && FromAccountLookup.SelectedItem != null ? FromAccountLookup.SelectedItem.AccountId : null
                             };
                        }

                        if (reportParameter.ParameterName.Contains("@AccountTo"))
                        {
                            reportParameter.ValueToSet = new List<object>
                             {
                                 ToAccountLookup != null && ToAccountLookup.SelectedItem != null ? ToAccountLookup.SelectedItem.AccountId : null
                             };
                        }
                    }
                    AddIsBusy();
                    // A new token is taken for the submission, so the definition fetch's token is
                    // no longer the current one.
                    ReleaseCurrentCancelationToken();
                    var token1 = CreateCurrentCancelationToken();
                    try
                    {
                        // The returned id is kept in a field and drives both the alert and the
                        // messenger hand-off below.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    AlertMessages(_reportRequestId);

                    // Only a non-blank id is forwarded, so failed or cancelled submissions send no
                    // message.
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
        #endregion

        /// <summary>
        /// The parameter shadows the field of the same name. The message is tagged with this
        /// dialog's navigation context id and asks its receiver to open the file and show the
        /// success text.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<CustomQueueRequest>(new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            }, Common.Messaging.ChangeTypes.ApprovalStatus, NavigationContext.ID));
        }

        /// <summary>
        /// Success here means the request was queued, not that the report has already been
        /// generated.
        /// </summary>
        private void AlertMessages(string reportrequestid)
        {
            if (!string.IsNullOrWhiteSpace(reportrequestid))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private void FailureAlertMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
        }

        /// <summary>
        /// Runs for every queue response the notification service raises; only a response matching
        /// the last text request id is handled, because PDF and Excel results go through the
        /// messenger.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == _reportRequestIdText)
                {
                    // Both a success flag and an existing file are required; Process.Start then
                    // opens the file with its associated application.
                    if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                    {
                        Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
        }

        /// <summary>
        /// Called by the From lookup whenever its selection changes; an out-of-order pair clears
        /// the From selection.
        /// </summary>
        private void FromAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup != null && ToAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                // string.Compare orders account ids as text, so "100" sorts before "20".
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    FromAccountLookup.SelectedItem = null;
                }
            }
            // Clearing the From account also clears the To account, leaving no partial range
            // behind.
            if (FromAccountLookup.SelectedItem == null)
            {
                ToAccountLookup.SelectedItem = null;
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Mirrors FromAccountCodeChanged, except that an invalid order clears the To selection and
        /// the From account is left as it is.
        /// </summary>
        private void ToAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup != null && ToAccountLookup != null && FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sequence of From Account and To Account is invalid.");
                    ToAccountLookup.SelectedItem = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Releases the child lookups, the journal type list and the command, and detaches the
        /// queue response handler before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            // Clean up the command objects   
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            if (_accountingCompanyLookup != null)
            {
                // Cleanup Object
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            if (JournalTypeList != null)
            {
                // The list is emptied before the property is nulled, so any other holder of the
                // same list also sees it empty.
                JournalTypeList.Clear();
                JournalTypeList = null;
            }
            if (_fromAccountLookup != null)
            {
                // Cleanup Object
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }
            if (_toAccountLookup != null)
            {
                // Cleanup Object
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }
            // Removes the handler added in Initialise; while it stays attached, the notification
            // service keeps this view model reachable and ReportCreated still runs after the
            // dialog closes.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _accountingCompanyId = null;
            // Call the base clean up method
            base.Cleanup();
        }
    }
}
