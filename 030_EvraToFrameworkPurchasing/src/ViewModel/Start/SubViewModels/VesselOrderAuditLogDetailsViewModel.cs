/*
 * Shows the audit-log entries of one order in a tab and lets the user queue a PDF report of them.
 * Refresh cleans the list and then loads entries from the purchasing data service by the order's
 * number and accounting company. The print command is enabled only once the list holds entries.
 * Printing looks up the report definition, fills in the company and order parameters, starts a
 * report request and sends a queue-request message that carries the request id and the order
 * details. The stored request id is shared with the queue-response handler, which uses it to pick
 * out the response for this print. Loading and printing both release the current cancellation
 * token and create a new one, so they share a single current token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// Tab item whose Parameter is the order whose logs are shown; the base constructor receives
    /// "LOGS" and false.
    /// </summary>
    public class VesselOrderAuditLogDetailsViewModel : TabItemViewModel<OrderItemViewModel>
    {
        /// <summary>
        /// Id returned by InitiateReportRequest for the latest print; it is set to null when a
        /// print starts and stays null unless a request id comes back.
        /// </summary>
        private string _reportRequestId;

        #region Properties

        /// <summary>
        /// Bound list of entries; Initialise replaces it and Cleanup sets it to null, so code that
        /// reads it checks for null first.
        /// </summary>
        private SpecialisedObservableCollection<AuditLogDetail> _auditLogsList;
        public SpecialisedObservableCollection<AuditLogDetail> AuditLogsList
        {
            get
            {
                return _auditLogsList;
            }
            set
            {
                Set(() => AuditLogsList, ref _auditLogsList, value);
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Creates an empty list so bindings have a collection before Initialise or Refresh run.
        /// </summary>
        public VesselOrderAuditLogDetailsViewModel(INavigationContext context)
            : base(context, "LOGS", false)
        {
            AuditLogsList = new SpecialisedObservableCollection<AuditLogDetail>();
        }

        /// <summary>
        /// Design-time constructor: it builds a sample order with OrderNumber "1" only when running
        /// in the designer.
        /// </summary>
        public VesselOrderAuditLogDetailsViewModel()
            : this(Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                NavigateRefresh(new OrderItemViewModel(new OrderPreview()
                {
                    OrderNumber = "1",

                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }
        #endregion

        #region Commands

        private RelayCommand _printAuditLogCommand;
        public RelayCommand PrintAuditLogCommand
        {
            get
            {
                // Created on first access; GetItemsAsync raises CanExecuteChanged only if the
                // command already exists, because no view can be bound to it before then.
                return _printAuditLogCommand ?? (_printAuditLogCommand = new RelayCommand(PrintAuditLog, CanPrintAuditLog));
            }
        }
        #endregion

        #region Event Handlers
        private void OnQueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Only the response whose ResponseId equals the stored request id is handled;
            // responses for other requests pass through untouched.
            if (queueResponse != null && String.Equals(queueResponse.ResponseId, _reportRequestId))
            {
                RemoveIsBusy();
                // The cast and the two key lookups expect the dictionary built in
                // SendRequestMessenger; a missing key throws KeyNotFoundException.
                var additionalInformation = (Dictionary<string, object>)queueResponse.AdditionalInformation;
                if (queueResponse.IsSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, String.Format("The audit log for OrderNo: {0},CoyId: {1} has been downloaded successfully.", additionalInformation["OrderNumber"].ToString(), additionalInformation["AccountingCompanyId"].ToString()));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Confirmation, String.Format("The audit log for OrderNo: {0},CoyId: {1} has failed.", additionalInformation["OrderNumber"].ToString(), additionalInformation["AccountingCompanyId"].ToString()));

                }
            }
        }

        #endregion

        #region Data

        /// <summary>
        /// Appends the fetched entries to AuditLogsList; it does not clear the list itself, which
        /// is why Refresh calls CleanupAudits before it.
        /// </summary>
        private async void GetItemsAsync(OrderItemViewModel parameter)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Stays null when the order is null or the call is cancelled, and the list is then
            // left as it was.
            List<AuditLogDetail> logsList = null;
            if (parameter != null)
            {

                try
                {
                    logsList = await VMService.DataService.PurchasingDataserviceAPI.GetAuditLogs(new EvraTo.Framework.Common.Model.Purchasing.GetAuditLogsRequest()
                    {
                        OrderNumber = parameter.OrderNumber,
                        AccountingCompanyId = parameter.AccountingCompanyId
                    }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
                if (logsList != null)
                {
                    AuditLogsList.AddRange(logsList);

                }
            }
            // Balances AddIsBusy on every path, including a null order.
            RemoveIsBusy();
            if (_printAuditLogCommand != null)
            {
                // Re-checks CanPrintAuditLog now that entries may have arrived, so the print
                // button can become enabled.
                PrintAuditLogCommand.RaiseCanExecuteChanged();
            }
        }

       

        #endregion

        #region Methods
        /// <summary>
        /// Printing needs an order entity and at least one loaded entry.
        /// </summary>
        private bool CanPrintAuditLog()
        {
            return Parameter != null && Parameter.Entity != null && AuditLogsList != null && AuditLogsList.Any();
        }
        private void PrintAuditLog()
        {
            // Starts the async print without waiting for it, because RelayCommand takes a
            // synchronous action.
            var task = PrintAuditLogAsync();
        }

        public async Task PrintAuditLogAsync()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Cleared before any await so that the finally block sees null unless a new request id
            // is stored.
            _reportRequestId = null;
            AddIsBusy();
            try
            {
                // The report definition is looked up by the key value of
                // ReportMaster.OrderAuditLog; a null result means no definition was found.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.OrderAuditLog), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        // Names are matched with Contains, so any parameter whose name includes
                        // the marker receives the value, wrapped in a one-item list.
                        if (reportParameter.ParameterName.Contains("@accountingCompanyId"))
                            reportParameter.ValueToSet = new List<object>() { Parameter.Entity.AccountingCompanyId };
                        if (reportParameter.ParameterName.Contains("@orderNumber"))
                            reportParameter.ValueToSet = new List<object>() { Parameter.Entity.OrderNumber };
                    }


                    // _reportRequestId is reset when the print starts, so after a failure or a
                    // missing report definition the finally block reports the error.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    // Sent only after an id has been stored, so the message always carries the id
                    // this print will be matched by.
                    SendRequestMessenger(_reportRequestId);

                }
                else
                { VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Report details not found"); }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                // The finally block also runs after a cancellation or a missing definition; in
                // those cases the id is null and the error alert appears, so a missing definition
                // shows two alerts.
                if (String.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Confirmation, "Error occurred while generating report, please try again later.");

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
            }
        }

        /// <summary>
        /// Packages the request id, the order number and the company id, plus the messages to show,
        /// into a CustomQueueRequest and broadcasts it as an Added entity change tagged with this
        /// navigation context's ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            Dictionary<string, object> additionalInformation = new Dictionary<string, object>();
            if (Parameter != null && Parameter.Entity != null)
            {
                additionalInformation.Add("AccountingCompanyId", Parameter.Entity.AccountingCompanyId);
                additionalInformation.Add("OrderNumber", Parameter.Entity.OrderNumber);
            }
            customQueueRequest.AdditionalInformation = additionalInformation;
            customQueueRequest.ShowFileDownloadedMessage = true;
            // These texts match the ones that OnQueueResponseReceived builds from the same two
            // values.
            customQueueRequest.SuccessMessage = String.Format("The audit log for OrderNo: {0},CoyId: {1} has been downloaded successfully.", Parameter.Entity.OrderNumber,
                Parameter.Entity.AccountingCompanyId);
            customQueueRequest.FailureMessage = String.Format("The audit log for OrderNo: {0},CoyId: {1} has failed.", Parameter.Entity.OrderNumber, Parameter.Entity.AccountingCompanyId);
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Added, this.NavigationContext.ID));
        }

        /// <summary>
        /// Clean first, then load, so entries from a previous order do not mix with the new ones.
        /// </summary>
        public override void Refresh(OrderItemViewModel parameter)
        {
            CleanupAudits();
            GetItemsAsync(parameter);
        }
        /// <summary>
        /// A fresh list is set before base.Initialise runs.
        /// </summary>
        public override void Initialise()
        {
            AuditLogsList = new SpecialisedObservableCollection<AuditLogDetail>();
            base.Initialise();
        }
        /// <summary>
        /// Cleans the entries before the list reference is dropped, then drops the command so it is
        /// rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            CleanupAudits();
            AuditLogsList = null;
            _printAuditLogCommand = null;
            base.Cleanup();
        }

        private void CleanupAudits()
        {
            if (AuditLogsList != null)
            {
                AuditLogsList.Cleanup();
            }
        } 
        #endregion

    }
}
