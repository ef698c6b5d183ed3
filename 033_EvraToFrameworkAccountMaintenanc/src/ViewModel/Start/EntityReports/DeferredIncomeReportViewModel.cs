/*
 * Collects an accounting company and a month for the deferred income report, asks the finance API
 * to generate it, and passes the returned correlation id on as a queued download request. The
 * company lookup created in Initialise writes the chosen company's id into AccountingCompanyId.
 * The month setter moves any chosen date to the last day of its month, and ticking
 * ShowCurrentMonthInvoice sets it to the current month's end. PrintCommand runs Print, which
 * starts PrintAsync: it validates both fields, calls the API under a fresh cancellation token
 * while marked busy, and turns the response into a warning, a queued notice with a messenger
 * broadcast, or a failure alert.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Threading;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class DeferredIncomeReportViewModel : BaseNavigationViewModel
    {
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        /// <summary>
        /// Holds a month-end date whenever it is set, because the setter passes every new value
        /// through OnDeferredDateChanged.
        /// </summary>
        private DateTime? _deferredIncomeMonth;
        private bool _showCurrentMonthInvoice;
        private RelayCommand _printCommand;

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

        public DateTime? DeferredIncomeMonth
        {
            get { return _deferredIncomeMonth;}
            // Set returns true only on a real change, and OnDeferredDateChanged then assigns the
            // month-end date, which re-enters this setter; e.g. day 10 of a 30-day month is
            // stored, replaced by day 30, and the next pass sees day 30 again, so Set returns
            // false and the chain stops.
            set { if (Set(() => DeferredIncomeMonth, ref _deferredIncomeMonth, value)) OnDeferredDateChanged(); }
        }

        public bool ShowCurrentMonthInvoice
        {
            get { return _showCurrentMonthInvoice; }
            // Only a change of the flag calls OnCurrentInvoiceChecked, so setting it to the value
            // it already has does nothing.
            set { if (Set(() => ShowCurrentMonthInvoice, ref _showCurrentMonthInvoice, value)) OnCurrentInvoiceChecked(); }
        }

        public RelayCommand PrintCommand
        {
            // Created on first read and reused after that; Cleanup sets the field to null, so a
            // read after cleanup builds a new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        public DeferredIncomeReportViewModel() : base("Deferred Income Report", "Deferred Income Report")
        {
        }

        private void OnCurrentInvoiceChecked()
        {
            // Unticking the box leaves the chosen month as it is; only ticking it replaces the
            // month.
            if (ShowCurrentMonthInvoice)
            {
                // DaysInMonth returns 28 to 31, so the date built is the current month's last day;
                // the month setter then finds it already at month end and leaves it unchanged.
                var numberOfDays = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);
                DeferredIncomeMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, numberOfDays);
            }
        }

        protected override void Initialise()
        {
            // The lookup calls AccountingCompany_SelectionChangedAsync on each selection, and that
            // callback is the only place AccountingCompanyId gets its value.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChangedAsync);
            CreateValidationRules();
            base.Initialise();
        }

        private void OnDeferredDateChanged()
        {
            if (DeferredIncomeMonth.HasValue)
            {
                var numberOfDays = DateTime.DaysInMonth(DeferredIncomeMonth.Value.Year, DeferredIncomeMonth.Value.Month);
                DeferredIncomeMonth = new DateTime(DeferredIncomeMonth.Value.Year, DeferredIncomeMonth.Value.Month, numberOfDays);
            }
        }

        private void AccountingCompany_SelectionChangedAsync(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A cleared selection, or one without an entity, gives an empty string, which the
            // required-company rule rejects.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
        }

        private void Print()
        {
            // PrintAsync is started but not awaited, so the command returns at once; an exception
            // other than cancellation stays in that task and does not reach Print.
            Task task1 = PrintAsync();
        }

        private async Task PrintAsync()
        {
            // Validate runs the rules from CreateValidationRules, and nothing is sent unless it
            // passes; DeferredIncomeMonth.Value below is read only after this check.
            if (Validate())
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // Pre-filled, so a cancelled call leaves a non-null response object rather than
                // null.
                DeferredIncomeReportResponse response = new DeferredIncomeReportResponse();
                string reportRequestId = null;

                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSFinanceAPI.GenerateDeferredIncomeReport(new DeferredIncomeReportRequest()
                    {
                        CoyId = AccountingCompanyId,
                        ReportDate = DeferredIncomeMonth.Value.Date
                    }, token);
                }
                catch (System.OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    // Placed in finally so the busy mark is removed even when the call throws or
                    // is cancelled.
                    RemoveIsBusy();
                }

                if (response != null)
                {
                    // The error text is compared exactly: one known message gets its own warning,
                    // and every other non-blank message shows the account-codes warning.
                    if (response.ErrorMessage != null && !string.IsNullOrWhiteSpace(response.ErrorMessage))
                    {
                        if (response.ErrorMessage == "Sales invoice service period dates is not enabled for this accounting company.")
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Sales invoice service period dates is not enabled for this accounting company.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Warning, "Account codes are not set up in Deferred income maintainer for this accounting company.");
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(response.CorrelationId))
                    {
                        // A correlation id means the report was queued; the id is then broadcast
                        // through SendRequestMessenger.
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                        reportRequestId = response.CorrelationId;
                        SendRequestMessenger(reportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to generate report.");
                    }
                }
                else
                {
                    // Reached only when the API returns null, because a cancelled call keeps the
                    // pre-filled object.
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Failed to generate report.");
                }
            }
        }

        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            // Sent on the default messenger as an Add change tagged with this screen's
            // NavigationContext.ID, with flags set to open the downloaded file and show the
            // success message.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        private void CreateValidationRules()
        {
            // The company rule uses IsNullOrEmpty, which catches the empty string set for a
            // cleared selection; the month rule returns an empty string when a month is set and a
            // message when it is not.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrEmpty(AccountingCompanyId) ? ("Entity name is missing.") : null);
            AddPropertyValidation(() => DeferredIncomeMonth, () =>
            {
                string strDeferredIncomeMonth = string.Empty;
                if (!DeferredIncomeMonth.HasValue)
                    strDeferredIncomeMonth = "Month is missing.";

                return strDeferredIncomeMonth;
            });
        }

        public override void Cleanup()
        {
            // Releases the command, then cleans up and drops the lookup, before the base cleanup
            // runs.
            _printCommand = null;
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            base.Cleanup();
        }
    }
}
