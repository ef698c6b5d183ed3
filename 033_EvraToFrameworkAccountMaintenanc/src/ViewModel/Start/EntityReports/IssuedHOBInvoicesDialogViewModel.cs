/*
 * Backs a dialog that requests the issued HOB invoices report, for one accounting company or for
 * all of them, over a date range. A company picked in the lookup reaches AccountingCompanyId
 * through the SelectedItemChanged callback wired in Initialise. Changes to the company, the
 * all-entities flag or the dates re-query the print command's enabled state. Print checks the
 * validation rules and CanPrint, then starts PrintAsync, which sends the filters to the report API
 * and shows a success or error alert. Cleanup releases the lookup and the command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class IssuedHOBInvoicesDialogViewModel : BaseNavigationViewModel
    {
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private bool _isSelectAllEntities;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime? _selectableToDate;
        private string _accountingCompanyId;
        private RelayCommand _printCommand;

        /// <summary>
        /// Built in Initialise and set to null in Cleanup, so the property setters that use it
        /// expect it to exist between those two calls.
        /// </summary>
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }
        /// <summary>
        /// Turning this on clears the chosen company, so the report request sends a null company id
        /// and the company validation rule is skipped.
        /// </summary>
        public bool IsSelectAllEntities
        {
            get { return _isSelectAllEntities; }
            set
            {
                Set(() => IsSelectAllEntities, ref _isSelectAllEntities, value);
                if (value)
                {
                    // Needs AccountingCompanyLookup to be set already; before Initialise or after
                    // Cleanup this line would throw.
                    AccountingCompanyLookup.SelectedItem = null;
                    AccountingCompanyId = null;
                }
                RaisePrintCommandChanges();
            }
        }
        /// <summary>
        /// A start day later than the current end day is accepted and then set back to null. For
        /// example, with the end on day 10, setting the start to day 12 leaves FromDate null.
        /// </summary>
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        // Reaching this point means FromDate equals the non-null new value, so
                        // value.Value cannot throw.
                        if (value.Value.Date > ToDate.Value.Date)
                        {
                            Set(() => FromDate, ref _fromDate, null);
                        }
                    }
                    RaisePrintCommandChanges();
                }
            }
        }
        /// <summary>
        /// A new end day earlier than the start day is set back to null, the same way FromDate is
        /// handled.
        /// </summary>
        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                if (Set(() => ToDate, ref _toDate, value))
                {
                    if (FromDate != null && ToDate != null)
                    {
                        if (value.Value.Date < FromDate.Value.Date)
                        {
                            Set(() => ToDate, ref _toDate, null);
                        }
                    }
                    RaisePrintCommandChanges();
                }
                // This runs even when Set reported no change, so SelectableToDate always follows
                // the current ToDate.
                if(ToDate.HasValue)
                {
                    // Keeps the day and sets the time to 23:59:59, taken from DateTime.MaxValue.
                    // For example, a ToDate of day D at 09:15 gives day D at 23:59:59.
                    SelectableToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day, DateTime.MaxValue.Hour, DateTime.MaxValue.Minute, DateTime.MaxValue.Second);
                }
                else
                {
                    SelectableToDate = null;
                }
            }
        }
        public DateTime? SelectableToDate
        {
            get { return _selectableToDate; }
            set { Set(() => SelectableToDate, ref _selectableToDate, value); }
        }
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }
        /// <summary>
        /// Created on first read. Cleanup drops it, so a later read builds a new one.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        public IssuedHOBInvoicesDialogViewModel() : base("Issued HOB Invoices", "Issued HOB Invoices") { }
        protected override void Initialise()
        {
            // Registers the rules that Validate checks when Print runs.
            AddValidationRules();
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);

            base.Initialise();
        }

        /// <summary>
        /// An empty selection gives a null company id, which disables printing unless all entities
        /// are selected.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
            RaisePrintCommandChanges();
        }

        /// <summary>
        /// Does nothing until PrintCommand has been read once, because no command exists before
        /// then.
        /// </summary>
        private void RaisePrintCommandChanges()
        {
            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Printing is allowed when a non-blank company id is set or all entities are selected.
        /// </summary>
        private bool CanPrint()
        {
            return !string.IsNullOrWhiteSpace(AccountingCompanyId) || IsSelectAllEntities;
        }
        public void Print()
        {
            if (Validate() && CanPrint())
            {
                // The task is not awaited, so Print returns at once and PrintAsync reports its own
                // outcome through alerts.
                var task = PrintAsync();
            }
        }
        public async Task PrintAsync()
        {
            AddIsBusy();
            // Replaces any earlier cancellation token before the new request starts.
            base.ReleaseCurrentCancelationToken();
            var token = base.CreateCurrentCancelationToken();

            bool response = false;
            var reportRequest = new Common.Model.JsReportRequest(
                Common.ViewModel.Data.JsReportEnums.ReportShortId.ISSUEDINVOICESHOB,
                Common.ViewModel.Data.JsReportEnums.Recipe.chrome_pdf,
                null,
                new
                {
                    accountingCompanyId = IsSelectAllEntities ? null : _accountingCompanyId,
                    fromDate = FromDate,
                    toDate = ToDate
                });
            // A cancelled request is swallowed and leaves response false, so the error alert is
            // shown.
            try
            {
                response = await VMService.DataService.JSReportManagementAPI.GetReportData(reportRequest, null, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Always runs, so the busy indicator is cleared even when the call throws.
                RemoveIsBusy();
            }

            if (response)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "A request for generating report has been initiated.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to generate report.");
            }
        }
        /// <summary>
        /// Each rule sets a message only when its check fails. The company rule applies only when
        /// all entities is off.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                var error = string.Empty;

                if (!IsSelectAllEntities && AccountingCompanyId == null)
                {
                    error = "Entity name is missing.";
                }
                return error;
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
                if (ToDate == null && ToDate == null)
                {
                    error = "To date is missing.";
                }

                // Compares full DateTime values, whereas the setters compare only the date parts.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                return error;
            });

        }
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            // Writes the field directly, so no change notification is raised.
            _isSelectAllEntities = false;
            base.Cleanup();
        }
    }
}
