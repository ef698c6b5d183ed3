/*
 * Collects an accounting company and a From/To date range, checks them, and queues a PDF audit
 * listing report request. Choosing a company in the lookup fetches that company's details, sets
 * From to its financial year start and To to now; clearing the choice sets both dates to null.
 * Print runs the registered validation rules first, then PrintReportAsync fills the report's
 * parameters and queues the request. When a request id comes back, SendRequestMessenger broadcasts
 * it so a listener can download and open the file. Initialise must run before the lookup or the
 * validation rules exist.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class AuditListingReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private string _reportRequestId;
        private RelayCommand _printCommand;
        #endregion

        #region Public Properties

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
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }


        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Constructor & Destructor
        public AuditListingReportDialogViewModel()
            : base("Audit Listing Report", "Audit Listing Report")
        {
            // Design-time preview gets both dates set to today so the date fields render with
            // values.
            if (base.IsInDesignMode)
            {
                ToDate = FromDate = DateTime.Now;
            }
        }

        protected override void Initialise()
        {
            CreateValidationRules();

            // The lookup calls AccountingCompany_SelectionChangedAsync on every selection change,
            // and that handler drives AccountingCompanyId and both dates.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChangedAsync);
            base.Initialise();
        }

        #endregion

        #region Methods
        private void CreateValidationRules()
        {
            // Each rule returns an error message, or null or empty when the value is valid;
            // Validate in Print checks all three rules.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrEmpty(AccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string errorMessage = string.Empty;

                if (!FromDate.HasValue)
                    errorMessage = "From date is missing.";

                return errorMessage;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string errorMessage = string.Empty;

                if (!ToDate.HasValue)
                    errorMessage = "To date is missing.";

                // Only checked when both dates are present, and it replaces the missing-date
                // message; a To one day before From fails, while the same day for both passes.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value < FromDate.Value)
                    errorMessage = "To Date should be greater than or equal to From Date.";

                return errorMessage;
            });
        }

        /// <summary>
        /// Declared async void because it is the lookup's selection callback, so failures other
        /// than cancellation are not caught here.
        /// </summary>
        private async void AccountingCompany_SelectionChangedAsync(AccountingCompanyPreviewViewModel selectedItem)
        {

            // A null selection or entity gives an empty id, which fails the entity rule and takes
            // the else branch that clears both dates.
            AccountingCompanyId = (selectedItem != null && selectedItem.Entity != null) ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // Swaps in a fresh current cancellation token before the lookup call;
                // PrintReportAsync uses the same release/create pair.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyPreview response = null;
                AddIsBusy();
                try
                {
                    response = await (VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest
                    {
                        AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                        IsCalledFromAP = false
                    }, token));
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled or empty lookup leaves response null, so the dates keep their
                // previous values.
                if (response != null)
                {
                    FromDate = response.FinancialYearStartDate;
                    // To defaults to the current moment, including the time of day;
                    // PrintReportAsync later keeps only its date part.
                    ToDate = DateTime.Now;
                }
            }
            else
            {
                FromDate = ToDate = null;
            }
        }

        private void Print()
        {
            // Fire-and-forget: PrintReportAsync catches its own exceptions and shows them as
            // alerts, so the discarded task does not hide failures.
            if (this.Validate())
                _ = PrintReportAsync();
        }

        private async Task PrintReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the key value of
                // ReportMaster.AuditListingReport; a null result means no definition and shows "No
                // details found."
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AuditListingReport.GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched by substring of their name, so any parameter
                        // whose name contains the marker is set, each to a one-element list.
                        if (reportParameter.ParameterName.Contains("@sCoy_ID"))
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(FromDate.Value.Date.Ticks, kind: DateTimeKind.Unspecified) };
                        if (reportParameter.ParameterName.Contains("@ToDate"))
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(ToDate.Value.Date.Ticks, kind: DateTimeKind.Unspecified) };
                    }
                    // The returned id is kept in the field because SendRequestMessenger reads it;
                    // an empty id counts as failure.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger();
                    }
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
            catch (OperationCanceledException)
            { }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds a queue request for the stored id, asking for the file to be opened and a
        /// download message shown, and sends it through the MVVM Light default messenger tagged
        /// with this view's NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger()
        {
            var requestQueue = new CustomQueueRequest();
            requestQueue.RequestId = _reportRequestId;
            requestQueue.OpenDownloadedFile = true;
            requestQueue.SuccessMessage = "Audit listing report downloaded successfully.";
            requestQueue.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(requestQueue, ChangeTypes.ValueChanged, NavigationContext.ID));
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up the lookup and drops the cached command before the base cleanup runs.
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
