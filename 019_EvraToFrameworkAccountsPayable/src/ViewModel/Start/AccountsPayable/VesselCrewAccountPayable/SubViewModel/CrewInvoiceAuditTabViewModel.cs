/*
 * Shows a crew invoice's audit log as a tab and lets the user queue a printed report of it.
 * Refresh starts a fire-and-forget load that replaces AuditLogsList and then re-evaluates
 * PrintCommand. Refresh is called directly or triggered by a CreateMemoSource message.
 * PrintCommand stays disabled while the list is null or empty. Loading and printing both release
 * the previous cancellation token before creating their own, and both wrap their work in AddIsBusy
 * and RemoveIsBusy. Cleanup empties the list and unregisters the message handler.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewInvoiceAuditTabViewModel : TabItemViewModel<CrewInvoiceHeader>
    {
        #region Properties
        /// <summary>
        /// Null until the first successful load; a cancelled load or a null result leaves the
        /// previous list in place.
        /// </summary>
        private List<InvoiceAuditLogDetail> _auditLogslist;

        public List<InvoiceAuditLogDetail> AuditLogsList
        {
            get { return _auditLogslist; }
            set { Set(ref _auditLogslist, value); }
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily on first read; CanPrint keeps it disabled until AuditLogsList
                // holds at least one entry.
                return _printCommand ?? (_printCommand = new RelayCommand(Print, CanPrint));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Design-time constructor: fills the list with two sample entries for the designer and
        /// registers no message handler.
        /// </summary>
        public CrewInvoiceAuditTabViewModel() : base(NavigationContext.DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode)
            {
                AuditLogsList = new List<InvoiceAuditLogDetail>();
                AuditLogsList.Add(new InvoiceAuditLogDetail()
                { Action = "Currency Change from GBP to USD", Event = "Change to", LogDate =  System.DateTime.Now.AddDays(-4),LogDateUTC= System.TimeZoneInfo.ConvertTimeToUtc(System.DateTime.Now.AddDays(-4)), UpdatedBy = "Sample User", UpdatorRole = "Accountant" });
                AuditLogsList.Add(new InvoiceAuditLogDetail()
                { Action = "Approved from Pending state", Event = "Approved", LogDate = System.DateTime.Now.AddDays(-3), LogDateUTC = System.TimeZoneInfo.ConvertTimeToUtc(System.DateTime.Now.AddDays(-3)), UpdatedBy = "Demo Reviewer", UpdatorRole = "Senior Accountant" });

            }
        }

        public CrewInvoiceAuditTabViewModel(INavigationContext context) : base(context, "LOGS", false)
        {
            // Any CreateMemoSource message reloads the logs for the current Parameter; Cleanup
            // unregisters this same handler.
            Messenger.Default.Register<CreateMemoSource>(this, MemoCreated);
        }

        public void MemoCreated(CreateMemoSource value)
        {
            // Passes the tab's current Parameter, which Refresh ignores when it is null.
            Refresh(Parameter);
        }


        public override void Refresh(CrewInvoiceHeader parameter)
        {
            if (parameter != null)
            {
                // The task is discarded, so Refresh returns at once and the list updates whenever
                // the call completes.
                var _ = GetInvoiceAuditLogAsync(parameter);
            }
        }


        private async Task GetInvoiceAuditLogAsync(CrewInvoiceHeader parameter)
        {
            List<InvoiceAuditLogDetail> auditLogs = null;
            this.AddIsBusy();

            // The print path uses the same release-then-create pair, so whichever of load or print
            // starts later holds the current token.
            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();


            try
            {

                // The request is identified by the header's company id and voucher number, with
                // FetchVesInvAuditLogs set to false.
                auditLogs = await this.VMService.DataService.AccountsServiceCoreAPI.GetInvoiceAuditLog(
                                    new GetInvoiceAuditLogRequest
                                    {
                                        AccountingCompanyId = parameter.AccountingCompanyID,
                                        VoucherNumber = parameter.VoucherNumber,
                                        FetchVesInvAuditLogs = false
                                    }, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null result, as after cancellation, keeps the existing list rather than clearing
            // it.
            if (auditLogs != null)
            {
                AuditLogsList = auditLogs;
            }
            // Re-queries CanPrint so the print button follows the new list contents.
            _printCommand.RaiseCanExecuteChanged();
        }

        private bool CanPrint()
        {
            return AuditLogsList != null && AuditLogsList.Any();
        }


        private void Print()
        {
            var _ = PrintAsync();
        }

        private async Task PrintAsync()
        {
            this.AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            string _reportRequestId = string.Empty;

            try
            {
                // Looks up the report definition by the key of CRR_PayInvoiceAuditLogs; a null
                // result shows the "No details found" warning instead of sending a request.
                var reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.CRR_PayInvoiceAuditLogs.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Render;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Matching uses Contains, so any parameter whose name includes "@coyid"
                        // gets a one-element list holding the tab's AccountingCompanyID; the
                        // voucher parameter is filled the same way with VoucherNumber.
                        if (reportParameter.ParameterName.Contains("@coyid"))
                        {
                            reportParameter.ValueToSet = new List<object>() { base.Parameter.AccountingCompanyID };
                        }
                        if (reportParameter.ParameterName.Contains("@voucherno"))
                        {
                            reportParameter.ValueToSet = new List<object>() { base.Parameter.VoucherNumber };
                        }
                    }

                    reportRequest.Name = "Payroll Invoice Audit Logs Report";


                    // Only a non-blank id returned here counts as success in the finally block.
                    _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
               
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();

                // Runs on every path, including cancellation; a blank id shows the error warning,
                // and anything else confirms that the request was queued.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                }
            }
        }
        #endregion

        #region Override Methods
        public override void Cleanup()
        {
            // Clears the instance before dropping the reference, so anything still holding that
            // same list sees it empty.
            if ((AuditLogsList != null))
            {
                AuditLogsList.Clear();
                AuditLogsList = null;
            }
            _printCommand = null;
            // Matches the registration in the context constructor, so memo messages stop
            // triggering reloads after cleanup.
            Messenger.Default.Unregister<CreateMemoSource>(this, MemoCreated);
            base.Cleanup();
        }
        #endregion
    }
}
