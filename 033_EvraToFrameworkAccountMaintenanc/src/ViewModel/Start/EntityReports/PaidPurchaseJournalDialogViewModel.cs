/*
 * Collects an accounting entity, a date range and an output format for the paid purchase journal
 * report, then submits them as a queued report request. Picking an entity in the lookup loads that
 * company and fills the range from its financial year start to the current time. Print validates
 * the entity and both dates, and PrintAsync then fetches the report definition that matches the
 * format and fills the company and date parameters. It submits the request under a fresh
 * cancellation token and broadcasts the returned request id through the default messenger. Cleanup
 * releases the lookup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class PaidPurchaseJournalDialogViewModel : BaseNavigationViewModel
    {
        #region BACKING FIELDS

        /// <summary>
        /// Holds the id returned by InitiateReportRequest. It is passed explicitly to
        /// SendRequestMessenger, whose parameter of the same name shadows this field.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Cleanup reads and clears this field directly, which bypasses the property setter and its
        /// change notification.
        /// </summary>
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Set only from the lookup callback. It becomes null when the lookup is cleared, and the
        /// entity rule then reports it as missing.
        /// </summary>
        private string _accountingCompanyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;

        #endregion BACKING FIELDS

        #region PROPERTIES

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate , ref _fromDate , value); }
        }
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool IsPDF
        {
            get { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        #endregion PROPERTIES

        #region CONSTRUCTOR

        public PaidPurchaseJournalDialogViewModel()
            : base("Paid Purchase Journal", "Paid Purchase Journal", null)
        {
        }

        #endregion CONSTRUCTOR

        #region BASE OVERRIDES
        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            // Built lazily on first read and cached for the life of the view model.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        protected override async void Initialise()
        {
            // Excel is the only format set by default; PDF and Word start false.
            IsExcel = true;
            AddValidationRule();
            // Selections in the lookup arrive through AccountingCompanyLookup_SelectedItemChanged.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            base.Initialise();
        }

        /// <summary>
        /// Always records the new id first. For a selection that carries an entity, it loads the
        /// company and sets FromDate to the company's financial year start and ToDate to the
        /// current date and time. A cancelled or empty load leaves the dates as they were. Command
        /// state is refreshed on every call, including when the selection is cleared.
        /// </summary>
        private async void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;

            if (accountingCompany != null && accountingCompany.Entity != null)
            {
                // Each selection gets its own token after the previous one is released.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview entity = null;
                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = accountingCompany.Entity.AccountingCompanyId, IsCalledFromAP = false }, token);
                }
                catch (OperationCanceledException operationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (entity != null)
                {
                    FromDate = entity.FinancialYearStartDate;
                    ToDate = DateTime.Now;
                }
            }
            RaiseCommandChanges();
        }

        private void AddValidationRule()
        {
            // Errors come back as text, and the two date rules return an empty string when the
            // value is valid.
            AddPropertyValidation(() => AccountingCompanyId, () => (string.IsNullOrWhiteSpace(AccountingCompanyId)) ? "Entity name is missing." : null);
            AddPropertyValidation(() => FromDate, () => (!FromDate.HasValue && !FromDate.HasValue) ? "From date is missing." : string.Empty);
            // The To date must be present and not earlier than the From date. Equal dates pass, so
            // a one-day range is allowed.
            AddPropertyValidation(() => ToDate, () => (!ToDate.HasValue && !ToDate.HasValue) ? "To date is missing." : (FromDate != null && ToDate != null && (ToDate < FromDate) ? "To Date should be greater than or equal to From Date." : string.Empty));
        }

        #endregion BASE OVERRIDES

        #region COMMANDS METHODS

        /// <summary>
        /// PrintAsync is started but not awaited, so Print returns at once while the request
        /// continues.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                System.Threading.Tasks.Task t = PrintAsync();
            }
        }
        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // PDF and Word use the standard report definition, and every other case, Excel
                // included, uses the Excel-export definition.
                if (IsPDF || IsWord)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PaidPurchaseJournal), token);
                else
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PrepaidPurchaseJournalExcelExport), token);

            }
            catch (OperationCanceledException operationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch leaves reportRequest null and ends in the No details found alert.
            if (reportRequest != null)
            {
                // PDF is checked first, then Excel, with Word as the fallback, so when no flag is
                // set the format becomes Word.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.EXCEL : ReportExportTypes.WORD);

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Names are matched by substring, so any parameter whose name contains a
                    // pattern receives that value.
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }
                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        // Rebuilds each date from its year, month and day to drop the time part,
                        // so a ToDate of now at 16:45 is sent as midnight of that day. Value is
                        // read without a check and relies on the date rules having passed in
                        // Validate.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }
                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }
                }

                AddIsBusy();
                // Unlike the definition fetch, the submission runs under a newly created token.
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException operationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Only a non-blank request id counts as queued, and here the success alert is
                // shown before the message is sent.
                if (!String.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Fail, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Fail, "No details found.");
            }
        }

        /// <summary>
        /// Sends the request id as a New CustomQueueRequest change, tagged with this dialog's
        /// navigation context id, and asks for the file to be opened and a download message shown.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.New, NavigationContext.ID));
        }

        #endregion COMMANDS METHODS

        /// <summary>
        /// Releases the lookup through its own Cleanup before dropping the reference, then runs the
        /// base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }
            base.Cleanup();
        }
    }
}
