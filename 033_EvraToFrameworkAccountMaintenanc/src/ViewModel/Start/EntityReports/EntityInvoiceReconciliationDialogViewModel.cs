/*
 * Collects an accounting company and a date range, validates them, and queues an invoice
 * reconciliation report for server-side generation. Initialise builds the company lookup, whose
 * selection callback fills AccountingCompanyId, and seeds the dates to the current month so far.
 * PrintCommand runs Print, which validates and then starts the async request without awaiting it.
 * That method fetches the report definition, fills its parameters, submits it, and on success
 * sends a CustomQueueRequest through the default messenger tagged with the navigation context ID.
 * Cleanup releases the lookup and the command.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using ReportMaster = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityInvoiceReconciliationDialogViewModel : BaseNavigationViewModel
    {
        private bool _isPurchase;
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Holds the ID returned by the last InitiateReportRequest; a null or whitespace value
        /// there means the submission was not accepted.
        /// </summary>
        private string _reportRequestId;
        private RelayCommand _printCommand;

        #region Properties

        public bool IsPurchase
        {
            get { return _isPurchase; }
            set { Set(() => IsPurchase, ref _isPurchase, value); }
        }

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
            set
            {
                // Set returns true only when the value actually changed, so the ToDate fill-in
                // runs only then. Example: with ToDate cleared, choosing FromDate on the 10th also
                // sets ToDate to the 10th; if ToDate already has a value it is kept even when
                // earlier than FromDate, and the FromDate validation rule reports that.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (_fromDate != null && ToDate == null)
                    {
                        ToDate = FromDate;
                    }
                }
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public RelayCommand PrintCommand
        {
            // Created lazily on first access and reset to null in Cleanup, so a later access
            // builds a new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region Constructor

        public EntityInvoiceReconciliationDialogViewModel() : base("Invoice Reconciliation", "Invoice Reconciliation")
        {
        }

        protected override void Initialise()
        {
            // The callback receives the selected preview, or null when the selection is cleared,
            // so AccountingCompanyId tracks the lookup.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);
            IsPurchase = true;
            // ToDate is set first so the FromDate setter finds it non-null and leaves it alone; if
            // today is the 17th, the range runs from the 1st to the 17th of this month.
            ToDate = DateTime.Today;
            FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
            AddValidationRules();
            base.Initialise();
        }

        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;
        }

        private void AddValidationRules()
        {
            // An empty or whitespace ID counts as missing, so the lookup must have a selection
            // before printing.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);
            // When ToDate is null the lifted comparison is false, so only the ToDate rule reports
            // the missing value.
            AddPropertyValidation(() => FromDate, () => FromDate != null ? (FromDate > ToDate ? "From date should be equal to or less than to date." : string.Empty) : "From date is missing.");
            AddPropertyValidation(() => ToDate, () => ToDate == null ? "To date is missing." : string.Empty);
        }

        private void Print()
        {
            if (Validate())
            {
                // Print returns before the request finishes; busy state and alerts are handled
                // inside the async method.
                var task = PrintInvoiceReconciliationReportAsync();
            }
        }

        private async Task PrintInvoiceReconciliationReportAsync()
        {
            AddIsBusy();
            // Any earlier token is released and a fresh one created, so cancelling affects only
            // this run.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // The definition is looked up by the key of the
                // ReportMaster.EntityInvoiceReconciliation value; null leads to the "No details
                // found." alert.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityInvoiceReconciliation), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.XLS;
                    // Names are matched with Contains, so every parameter whose name includes a
                    // fragment gets that value, and a parameter matching none keeps its existing
                    // ValueToSet.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@IsSale"))
                        {
                            reportParameter.ValueToSet = new List<dynamic> { false };
                        }

                        if (reportParameter.ParameterName.Contains("@COY_ID"))
                        {
                            reportParameter.ValueToSet = new List<dynamic> { AccountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // FromDate.Value is non-null here because Validate passed; the time of
                            // day is dropped and the kind set to Unspecified, so the value goes
                            // out as a plain calendar date.
                            reportParameter.ValueToSet = new List<dynamic> { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new List<dynamic> { DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@FLEET_ID"))
                        {
                            reportParameter.ValueToSet = new List<dynamic> { string.Empty };
                        }

                        if (reportParameter.ParameterName.Contains("IsVessel"))
                        {
                            reportParameter.ValueToSet = new List<dynamic> { false };
                        }
                    }

                    // The returned ID is the handle the queue message below uses to follow the
                    // job.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs on success, failure and cancellation alike, balancing the AddIsBusy above.
                RemoveIsBusy();
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            // Sent as an AddEntity change carrying this view's navigation context ID, with options
            // to open the downloaded file and show the success message.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.AddEntity, NavigationContext.ID));
        }

        #endregion

        public override void Cleanup()
        {
            // Works on the field directly, so clearing it raises no property-change notification.
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            _printCommand = null;
            base.Cleanup();
        }
    }
}
