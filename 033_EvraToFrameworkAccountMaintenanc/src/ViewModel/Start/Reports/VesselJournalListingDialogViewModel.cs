/*
 * Collects a vessel's accounting company, a journal type, a date range and an optional voucher
 * range, then submits a vessel journal listing report. Initialise loads the journal types,
 * preselects the vessel-journal entry, defaults the output to Excel, registers the validation
 * rules, builds the vessel lookup and subscribes to queue responses. Picking a vessel fills in the
 * company id and name and a default date range through the lookup's callback. Print validates and
 * then either queues a text-format request, whose completion returns through ReportCreated, or
 * fetches a report template, fills its parameters, queues it and passes the returned id to the
 * messenger for download handling. Cleanup removes the subscription and releases the lookup and
 * the list.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using System.Diagnostics;
using System.IO;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel.Data;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class VesselJournalListingDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the id returned when a PDF, Excel or Word request is queued; that id is also
        /// forwarded through SendRequestMessenger.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Holds the id of the latest text-format request; ReportCreated reacts only to queue
        /// responses carrying this id.
        /// </summary>
        private string _reportRequestIdText;
        private VesselLookupControlViewModel _vesselLookupControl;
        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }
        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private string _vesselAccountingCompannyName;
        public string VesselAccountingCompanyName
        {
            get { return _vesselAccountingCompannyName; }
            set { Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value); }
        }
        /// <summary>
        /// Filled by GetJournalType during Initialise; stays null until then, or if that call is
        /// cancelled.
        /// </summary>
        private List<JournalTypeDetails> _journalTypeList;
        public List<JournalTypeDetails> JournalTypeList
        {
            get { return _journalTypeList; }
            set { Set(() => JournalTypeList, ref _journalTypeList, value); }
        }

        private JournalTypeDetails _selectedJournalType;

        public JournalTypeDetails SelectedJournalType
        {
            get { return _selectedJournalType; }
            set { Set(() => SelectedJournalType, ref _selectedJournalType, value); }
        }

        private string _voucherFrom;
        public string VoucherFrom
        {
            get { return _voucherFrom; }
            set { Set(() => VoucherFrom, ref _voucherFrom, value); }
        }
        private string _voucherTo;
        public string VoucherTo
        {
            get { return _voucherTo; }
            set { Set(() => VoucherTo, ref _voucherTo, value); }
        }
        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }
        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// The format flags are read in a fixed order in PrintExport: IsText first, then IsPDF,
        /// then IsExcel, with Word output when none of these is set.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get
            { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get
            { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        private bool _isText;
        public bool IsText
        {
            get
            { return _isText; }
            set
            {
                Set(() => IsText, ref _isText, value);
            }
        }

        public VesselJournalListingDialogViewModel() : base("Vessel Journal Listing", "Vessel Journal Listing", null)
        {
            Title = "Vessel Journal Listing";


        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // The command is created on first access and has no can-execute check, so Print does
            // its own validation.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        /// <summary>
        /// The journal types are awaited before anything else, so the default journal type is set
        /// before validation rules, the lookup and base.Initialise run.
        /// </summary>
        protected override async void Initialise()
        {
            await GetJournalType();
            // If the list is null or has no vessel-journal entry, SelectedJournalType stays null
            // and the journal-type rule reports it as missing.
            SelectedJournalType = JournalTypeList?.Where(x => x.JournalType == EnumsHelper.GetKeyValue(JournalType.VESSEL_JOURNAL)).FirstOrDefault();
            IsExcel = true;
            AddValidationRule();


            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            // Cleanup removes this handler; without that, the notification service keeps a
            // reference to this view model through the event.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        private async Task GetJournalType()
        {
            // Each service call in this class swaps in a fresh current token through this
            // release-then-create pair.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // AddIsBusy is balanced by RemoveIsBusy in finally, so the busy state is removed
            // whether the call succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {

                JournalTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityJournalType(cancelToken);


            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Runs whenever the lookup's selection changes, including a change to no selection.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A missing vessel, a missing entity or a blank company id all give null, which makes
            // the company rule report the company as missing.
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;

            // The company is fetched only when there is a usable company id; otherwise only the
            // displayed name is cleared, and the dates keep their values.
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AccountingCompanyPreview accountingCompanyPreview = null;
                AddIsBusy();
                try
                {
                    var request = new GetAccountingCompanyByCoyIdRequest();
                    request.AccountingCompanyId = selectedVessel.Entity.AccountingCompanyId;
                    request.IsCalledFromAP = false;
                    accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call leaves the preview null, so the dates and name keep their
                // earlier values.
                if (accountingCompanyPreview != null)
                {
                    // Each new selection overwrites any dates the user typed: the range runs from
                    // the company's financial year start to the current moment.
                    FromDate = accountingCompanyPreview.FinancialYearStartDate;
                    ToDate = DateTime.Now;
                    VesselAccountingCompanyName = accountingCompanyPreview.AccountingCompanyName;
                }
            }
            else
            { VesselAccountingCompanyName = null; }
            // This runs on every path, so command state is refreshed after AccountingCompanyId
            // changes.
            RaiseCommandChanges();
        }


        /// <summary>
        /// These rules cover company, journal type and dates. The voucher range is not
        /// validated; SelectedJournalType is dereferenced in PrintExport.
        /// </summary>
        private void AddValidationRule()
        {
            // A company id made only of whitespace counts as missing.
            AddPropertyValidation(() => AccountingCompanyId, () => { return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Company name is missing." : null; });
            AddPropertyValidation(() => SelectedJournalType, () => { return SelectedJournalType == null ? "Journal type is missing." : null; });


            AddPropertyValidation(() => FromDate, () =>
            {
                var errorMessage = string.Empty;

                //Required rule
                if (FromDate == null && FromDate == null)
                {
                    errorMessage = "From date is missing.";
                }


                return errorMessage;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var errorMessage = string.Empty;

                //Required rule
                if (ToDate == null && ToDate == null)
                {
                    errorMessage = "To date is missing.";
                }
                // This check comes after the required check and replaces its message. Only the
                // date parts are compared: a From value of 15:00 and a To value of 09:00 on the
                // same day are equal as dates, so no error is raised.
                if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
                {
                    errorMessage = "To Date should be greater than or equal to From Date.";
                }

                return errorMessage;
            });

        }
        /// <summary>
        /// The task from PrintExport is stored but not awaited, so Print returns at once while the
        /// request runs.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                var test = PrintExport();
            }

        }

        /// <summary>
        /// Validation has already passed, so the dates and the journal type are set here. Both
        /// paths rebuild each date from its year, month and day, which drops the time of day, such
        /// as the current time that vessel selection puts in ToDate.
        /// </summary>
        private async Task PrintExport()
        {
            if (IsText)
            {
                // The voucher range is passed exactly as entered and may be null or empty.
                ReportTextFormatRequest _reportTextFormatRequest = new ReportTextFormatRequest
                {
                    AccountingCompanyId = AccountingCompanyId,
                    FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day),
                    ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day),
                    ReportRptName = InvoiceReportMaster.VESSEL_JOURNAL,
                    JournalDesc = SelectedJournalType.JournalDesc,
                    JournalType = SelectedJournalType.JournalType,
                    VoucherFrom = VoucherFrom,
                    VoucherTo = VoucherTo

                };
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                _reportRequestIdText = null;
                if (_reportTextFormatRequest != null)
                {
                    try
                    {
                        _reportRequestIdText = await VMService.DataService.AccountsServiceCoreAPI.TextFormatReport(_reportTextFormatRequest, token1);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // The id is cleared before the call, so a cancelled call leaves it empty and
                    // the failure alert is shown.
                    AlertMessages(_reportRequestIdText);
                }

                else
                {
                    FailureAlertMessage();
                }
            }
            else
            {
                // The non-text path first fetches a report template by file name and then fills
                // its parameters.
                ReportLight reportRequest = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    // A PDF request uses the PDF template. Excel and Word output both use the
                    // Excel template, and the two differ only in ReportFormat below.
                    if (IsPDF == true)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.E_JOURNAL_PRINT_PDF), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.E_JOURNAL_PRINT_EXCEL), token);
                    }



                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (reportRequest != null)
                {
                    // PDF takes precedence over Excel; if neither flag is set, the format falls
                    // back to Word.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.EXCELOPENXML : ReportExportTypes.WORDOPENXML);
                    // Parameters are matched with Contains, so a name only has to include the
                    // token. The checks are independent ifs, so one parameter can match more than
                    // one of them.
                    foreach (var param in reportRequest.ReportParameters)
                    {
                        if (param.ParameterName.Contains("@COY_ID"))
                        {
                            param.ValueToSet = new List<object> { AccountingCompanyId };
                        }

                        if (param.ParameterName.Contains("@DateStart"))
                        {
                            param.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                        }
                        if (param.ParameterName.Contains("@DateEnd"))
                        {
                            param.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                        }
                        if (param.ParameterName.Contains("@JournalType"))
                        {
                            param.ValueToSet = new List<object> { SelectedJournalType.JournalType };
                        }
                        if (param.ParameterName.Contains("@VoucherFrom"))
                        {
                            param.ValueToSet = new List<object> { VoucherFrom };
                        }
                        if (param.ParameterName.Contains("@VoucherTo"))
                        {
                            param.ValueToSet = new List<object> { VoucherTo };
                        }
                        // This token is matched without the @ prefix that the other checks use.
                        if (param.ParameterName.Contains("JournalDescription"))
                        {
                            param.ValueToSet = new List<object> { SelectedJournalType.JournalDesc };
                        }
                    }
                    // Queuing the filled template is a second service call with its own busy state
                    // and a fresh token.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var token1 = CreateCurrentCancelationToken();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // The alert is shown either way, but only a non-blank id is handed on for
                    // download handling.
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
        /// Asks whoever receives the message to open the downloaded file and show the success text;
        /// the message is sent as an Added change tagged with this dialog's NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(
            new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Added, NavigationContext.ID));
        }
        /// <summary>
        /// A non-blank id means the request was queued; null, empty or whitespace gives the generic
        /// error.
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
        /// Only the text-format request is matched here, by _reportRequestIdText; other requests
        /// are handled through the messenger. On success the file is opened with Process.Start,
        /// which needs the file to exist at the given path.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestIdText)
            {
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
        /// <summary>
        /// Cleanup must balance Initialise: the queue-response handler is removed here, and the
        /// lookup gets its own Cleanup before the reference is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (JournalTypeList != null)
            {
                JournalTypeList.Clear();
                JournalTypeList = null;
            }
            if (_selectedJournalType != null)
            {
                _selectedJournalType = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _accountingCompanyId = null;
            base.Cleanup();
        }
    }
}
