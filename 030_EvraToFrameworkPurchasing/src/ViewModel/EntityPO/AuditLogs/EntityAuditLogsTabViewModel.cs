/*
 * Loads the audit log entries for one purchase order into a bindable collection and offers three
 * grid actions: queue a PDF audit report, export the grid to an xlsx file, and clear the grid's
 * column filters. Refresh rebuilds the collection and starts an unawaited load keyed by accounting
 * company id and order number. When the load ends, the print and clear-filter commands re-check
 * whether they can run. Loading and printing each release the current cancellation token and
 * create a new one before starting. Cleanup releases the collection and drops the lazily built
 * commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.AuditLogs
{
    public class EntityAuditLogsTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        #region Private Members

        /// <summary>
        /// Replaced with a new instance on every Refresh and set to null by Cleanup, so code
        /// running after an await must null-check it.
        /// </summary>
        private SpecialisedObservableCollection<EntityOrderAuditLogDetailViewModel> _orderLogs;      
        /// <summary>
        /// Set only by PrintAuditLogAsync; a null or blank value when its finally block runs means
        /// the report request did not start.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// The commands are built on the first read of their properties; Cleanup nulls them so a
        /// later read builds fresh ones.
        /// </summary>
        private RelayCommand _printAuditLogCommand;
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #endregion

        #region Properties

        public SpecialisedObservableCollection<EntityOrderAuditLogDetailViewModel> OrderLogs
        {
            get { return _orderLogs; }
            set
            {
                // Goes through Set, so bound views are notified when the whole collection is
                // swapped, not just its items.
                Set(() => OrderLogs, ref _orderLogs, value);
            }
        }

        #endregion

        #region Constructors

        
        public EntityAuditLogsTabViewModel(INavigationContext context) : base(context, "LOGS", false)
        {

        }

        /// <summary>
        /// Parameterless constructor that uses the design-time navigation context.
        /// </summary>
        public EntityAuditLogsTabViewModel() : base(NavigationContext.DesignContext(), "LOGS", false)
        {

        }
        #endregion

        #region Methods

        #region Tab Item Methods

        /// <summary>
        /// The old collection is reset and dropped before a new empty one is bound, so a tab
        /// refreshed for another order never shows stale rows. No load starts unless both the
        /// company id and the order number are non-blank.
        /// </summary>
        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            if (OrderLogs != null)
            {
                OrderLogs.Reset();
                OrderLogs = null;
            }

            // After the block above, _orderLogs is always null here, so every refresh builds a new
            // collection.
            if (_orderLogs == null)
            {
                OrderLogs = new SpecialisedObservableCollection<EntityOrderAuditLogDetailViewModel>(NavigationContext);
            }

            if (parameter != null && (!string.IsNullOrWhiteSpace(parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.OrderNumber)))
            {
                // Not awaited, so Refresh returns before the logs arrive.
                GetAuditLogs(parameter.AccountingCompanyId,parameter.OrderNumber);
            }
        }
        #endregion

        #region Commands

        /// <summary>
        /// Command to Print the Audit Log.
        /// </summary>
        public RelayCommand PrintAuditLogCommand
        {
            get
            {
                // CanPrintAuditLog is evaluated again whenever GetAuditLogs raises
                // CanExecuteChanged after a load.
                return _printAuditLogCommand ?? (_printAuditLogCommand = new RelayCommand(PrintAuditLog, CanPrintAuditLog));
            }
        }

        /// <summary>
        /// Command to Export 
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            // Export has no can-execute check; Export itself refuses to run while the collection
            // is busy.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        /// <summary>
        /// Command to Clear Filters 
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            // Clear Filters is enabled only when the view passes a grid as the command parameter.
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters)); }
        }

        /// <summary>
        /// GET Method To Get the Order Audit Logs 
        /// </summary>
        private async Task GetAuditLogs(string accountingCompanyId, string orderNumber)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // Stays null if the request is cancelled, and then no rows are added.
            List<EntityOrderAuditLogDetail> logs = null;
            // The busy count is raised here and lowered in finally, so it stays balanced even if
            // the request throws.
            AddIsBusy();
            try
            {
                logs = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderAuditLogs(new GetEntityOrderAuditLogsRequest()
                {
                    AccountingCompanyId = accountingCompanyId,
                    OrderNumber = orderNumber
                }, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }


            // The collection may have been cleaned up while the request was awaited; the null
            // check skips adding rows in that case.
            if (OrderLogs != null && logs != null && logs.Any())
            {
                OrderLogs.AddRange(logs.Select(x => new EntityOrderAuditLogDetailViewModel(x, NavigationContext)).ToList());
            }


            // Only commands that already exist are notified, because reading the property would
            // otherwise create the command just to raise the event.
            if (_printAuditLogCommand != null)
            {
                PrintAuditLogCommand.RaiseCanExecuteChanged();
            }

            if (_clearFilterCommand != null)
            {
                ClearFilterCommand.RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// CanPrintAuditLog method to check if Print AuditLog command is to be enabled.
        /// </summary>
        private bool CanPrintAuditLog()
        {
            // Printing needs Parameter.Entity, because PrintAuditLogAsync reads its ids, and it
            // needs at least one loaded log row.
            return Parameter != null 
                   && Parameter.Entity != null
                   && OrderLogs != null && OrderLogs.Any();
        }


        /// <summary>
        /// PrintAuditLog Method triggered to Print the Audit Log Report.
        /// </summary>
        private void PrintAuditLog()
        {
            // Fire-and-forget: the task is not awaited, and outcomes are reported by the alerts
            // inside PrintAuditLogAsync.
            Task printTask = PrintAuditLogAsync();
        }

        /// <summary>
        /// PrintAuditLogAsync Method triggered to Print the Audit Log Report.
        /// </summary>
        public async Task PrintAuditLogAsync()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Cleared first so the finally block reports an error unless this run gets a new
            // request id.
            _reportRequestId = null;
            AddIsBusy();
            try
            {
                // The report definition is looked up by the file name key of the
                // PURCHASING_AUDIT_LOG enum value.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                    EnumsHelper.GetKeyValue(ReportMaster.PURCHASING_AUDIT_LOG), token);

                if(reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Parameter names are matched with Contains, so any name that includes
                    // "@orderNumber" receives a one-element list holding the order number.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@accountingCompanyId"))
                        {
                            reportParameter.ValueToSet = new List<object>()
                            {
                                Parameter.Entity.AccountingCompanyId
                            };
                        }

                        if (reportParameter.ParameterName.Contains("@orderNumber"))
                        {
                            reportParameter.ValueToSet = new List<object>()
                            {
                                Parameter.Entity.OrderNumber
                            };
                        }
                    }

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    // The finally block still runs afterwards, and because _reportRequestId is
                    // null it also shows the generic error alert.
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report details not found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                // A cancelled print also ends here with a null id, so it shows the error alert as
                // well.
                if (string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Error occurred while generating report, please try again later.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
            }
        }

        /// <summary>
        /// Builds the queue request that announces the started report, with the order's ids as
        /// additional information and the messages to show once the file download succeeds or
        /// fails.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            var parameters = new Dictionary<string, object>();
  
            if (Parameter != null && Parameter.Entity!=null)
            {
                parameters.Add("AccountingCompanyId",Parameter.Entity.AccountingCompanyId);
                parameters.Add("OrderNumber", Parameter.Entity.OrderNumber);
            }

            request.AdditionalInformation = parameters;
            request.ShowFileDownloadedMessage = true;
            // Both message strings read Parameter.Entity directly, outside the null check above.
            request.SuccessMessage = $"The audit log for OrderNo: {Parameter.Entity.OrderNumber},CoyId: {Parameter.Entity.AccountingCompanyId} has been downloaded successfully.";
            request.FailureMessage = $"The audit log for OrderNo: {Parameter.Entity.OrderNumber},CoyId: {Parameter.Entity.AccountingCompanyId} has failed.";
            // The message carries ChangeTypes.Added and the navigation context id.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Added, NavigationContext.ID));
        }


        /// <summary>
        /// Runs as the command handler, so it is async void. Export is refused with a warning while
        /// the collection reports IsBusy.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (OrderLogs != null && !OrderLogs.IsBusy)
                await ExportAsync(gridView);
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Purchasing Audit Log Report";
            // Built from the preview model's own fields, not Entity. For example, company "AC1"
            // and order "PO42" give "Order No. AC1-PO42" followed by three spaces and the company
            // name.
            string header = "Purchasing Audit Log Report\n Order No. " + Parameter.AccountingCompanyId+"-"+
                            Parameter.OrderNumber+"   "+Parameter.AccountingCompanyName;
            var currentFormat = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            System.IO.Stream stream = new System.IO.MemoryStream();
            // The workbook is built from the grid passed by the view, not from OrderLogs.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            currentFormat.Export(workbook, stream);
            // Rewinds the memory stream so the download step reads the workbook from its first
            // byte.
            stream.Seek(0, System.IO.SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse document = new ShipSureDocumentDownloadResponse();
            document.ByteStream = stream;
            // The file name is joined with the provider's first supported extension, for example
            // ".xlsx".
            document.Identifier = fileName + currentFormat.SupportedExtensions.First();
            AddIsBusy();
            string path = null;
            try
            {
                // Any exception shows an error and leaves path null, so neither the success alert
                // nor the file opening below happens.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(document, new ProgressIndicator(),
                    new CustomQueueRequest()
                    {HideDownloadedDocumentOnUI = false});
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while exporting data, please try again later.");
            }
            finally
            {
                RemoveIsBusy();
            }
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported Successfully.");
                // Opens the saved file through the shell with whatever program is associated with
                // its type.
                System.Diagnostics.Process.Start(path);
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column clears its filters and then
                // resumed once, so the grid refilters once instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }


        /// <summary>
        /// Method to Enable/Disable Clear Filter
        /// </summary>
        /// <param name="arg"></param>
        private bool CanClearFilters(VGridView arg)
        {
            return (arg != null);
        }
        #endregion

        /// <summary>
        /// Releases the collection before base cleanup and drops the commands, so no command
        /// outlives this view model.
        /// </summary>
        public override void Cleanup()
        {
            if(_orderLogs!=null)
            {
                _orderLogs.Cleanup();
                _orderLogs = null;
            }

            _printAuditLogCommand = null;
            _clearFilterCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
