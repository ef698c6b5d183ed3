/*
 * Shows the controller-consolidated audit log for the accounting company in the current parameter,
 * and lets the user print it as a queued PDF report or export the grid to an xlsx file. Refresh
 * stores the company id and then starts GetAuditLogs, which replaces the bound collection only if
 * the reply still belongs to that id. An EntityAuxiliaryOverrideItemViewModel message sent with
 * this navigation context ID runs Refresh again. Printing fetches a report definition, fills in
 * its company and vessel parameters, and starts a report request. It then broadcasts a queue
 * request so the finished file is opened. Cleanup unregisters the message handler and drops the
 * collection and both commands.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountConrollerConsolidated
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
    using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Contracts.Custom.Document;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.Helper.Data;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Controls;
    using static EvraTo.Framework.Common.Services.Default.NavigationContext;

    public class VesselAccountControllerConsolidateLogTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Properties
        /// <summary>
        /// Bound list of log rows; each load puts a new instance here instead of refilling the old
        /// one.
        /// </summary>
        private SpecialisedObservableCollection<ControllerConsolidateAuditLogDetail> _controllerLogsList;

        /// <summary>
        /// Id returned by the last InitiateReportRequest call; each print overwrites it, and a
        /// blank value means the request failed.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Set by Refresh before the load starts; GetAuditLogs compares its own id against it to
        /// drop stale replies, and PrintAsync does nothing while it is blank.
        /// </summary>
        private string _accountingCompanyId;

        public SpecialisedObservableCollection<ControllerConsolidateAuditLogDetail> ControllerLogsList
        {
            get { return _controllerLogsList; }
            set { Set(() => this.ControllerLogsList, ref _controllerLogsList, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // The command is enabled only when the list exists and has at least one row, so it
                // stays disabled until a load returns data.
                return _printCommand ?? (_printCommand = new RelayCommand(() => PrintAsync(), () => CanPrint()));
            }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The command parameter is the grid view whose visible contents are written to the
                // workbook.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(ExportControllerLogsList));
            }
        }
        #endregion

        #region Constructors
        public VesselAccountControllerConsolidateLogTabViewModel(INavigationContext context)
            : base(context, "LOGS", true, false)
        {
            // The navigation context ID is the token, so only messages sent for this same context
            // reload the logs; Cleanup removes this registration.
            Messenger.Default.Register<EntityAuxiliaryOverrideItemViewModel>(this, NavigationContext.ID, UpdateLogs);
        }

        /// <summary>
        /// Design-time constructor; it registers no message handler.
        /// </summary>
        public VesselAccountControllerConsolidateLogTabViewModel()
            : base(DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode)
            { }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// The message content is ignored; the logs are reloaded for whatever Parameter the tab
        /// currently holds.
        /// </summary>
        private void UpdateLogs(EntityAuxiliaryOverrideItemViewModel obj)
        {
            Refresh(this.Parameter);
        }
        private bool CanPrint()
        {
            return ControllerLogsList != null && this.ControllerLogsList.Any();
        }

        /// <summary>
        /// async void: exceptions other than cancellation are not caught here. A new token is
        /// created on each call without cancelling the previous one, so a result whose company is
        /// no longer the current one is discarded.
        /// </summary>
        private async void GetAuditLogs(string coyId)
        {
            List<ControllerConsolidateAuditLogDetail> result = null;
            this.AddIsBusy();
            try
            {
                // If the call is cancelled, result stays null, and the list is still replaced with
                // an empty one when the company is unchanged.
                result = await this.VMService.DataService.SSFinanceAPI.GetControllerConsolidatedAuditLogDetails(coyId, base.CreateCurrentCancelationToken());

            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Example: Refresh for company A, then for B before A's reply arrives;
            // _accountingCompanyId is now B, so A's rows are thrown away.
            if (coyId != _accountingCompanyId)
            {
                return;
            }

            // A new collection instance is assigned either way, so bindings see a property change
            // rather than in-place edits.
            if (ControllerLogsList != null)
            {
                ControllerLogsList.Reset();
                ControllerLogsList = null;
                ControllerLogsList = new SpecialisedObservableCollection<ControllerConsolidateAuditLogDetail>(this.NavigationContext);
            }
            else
            {
                ControllerLogsList = new SpecialisedObservableCollection<ControllerConsolidateAuditLogDetail>(this.NavigationContext);
            }

            if(result != null)
            {
                // Only these seven properties are copied from each returned item into the new
                // rows.
                ControllerLogsList.AddRange(result.Select(l => new ControllerConsolidateAuditLogDetail
                {
                    CoyId = l.CoyId,
                    ActionMessage = l.ActionMessage,
                    Event = l.Event,
                    UpdatedBy = l.UpdatedBy,
                    UpdatorRole = l.UpdatorRole,
                    LogDate = l.LogDate,
                    LogDateUTC = l.LogDateUTC
                }).ToList());
            }
        }

        /// <summary>
        /// Builds a PDF audit-log report for the current company and queues it; each await step
        /// shows the busy state while it runs.
        /// </summary>
        private async void PrintAsync()
        {
            if(!String.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                ReportLight reportRequest = null;
                this.AddIsBusy();
                // The token is released and recreated here, and the same token is used for both
                // the definition lookup and the report request below.
                base.ReleaseCurrentCancelationToken();
                var token = base.CreateCurrentCancelationToken();
                try
                {
                    // A cancelled or empty lookup leaves reportRequest null, which leads to the
                    // "No details found." alert.
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.AccountingCompanyAuditLog.GetKeyValue(), token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF;

                    // Names are matched by substring, so any parameter whose name contains one of
                    // these texts receives that value.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@accountingCompanyId"))
                        {
                            p.ValueToSet = new List<object>() { _accountingCompanyId };
                        }

                        if (p.ParameterName.Contains("VesselName"))
                        {
                            // Falls back to a single space when there is no Parameter or its
                            // display name is blank.
                            p.ValueToSet = new List<object>()
                            {
                                this.Parameter != null && string.IsNullOrWhiteSpace(this.Parameter.AccountingCompanyDisplay) == false ? this.Parameter.AccountingCompanyDisplay : " "
                            };
                        }
                    }

                    this.AddIsBusy();
                    try
                    {
                        _reportRequestId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        this.RemoveIsBusy();
                    }

                    // An empty or whitespace id is treated as a failed request.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error, $"The request could not be completed. Please try again.");
                    }
                    else
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Success, $"Report print request has been queued for processing.");

                        // Only a request with a usable id is handed on for download tracking.
                        SendRequestMessenger(_reportRequestId);

                    }
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Error, $"No details found.");
                }
            }
          
        }

        /// <summary>
        /// Wraps the report request id in a queue request that asks the receiver to open the file
        /// and announce the download. It is sent as a DocumentProcessResult change tagged with this
        /// navigation context ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(request,
   ChangeTypes.DocumentProcessResult, this.NavigationContext.ID));
        }

        private async void ExportControllerLogsList(VGridView grid)
        {
            // Export runs only when a list exists and is not busy; a list that was never loaded or
            // was dropped by Cleanup also gets the wait alert.
            if (ControllerLogsList != null && !ControllerLogsList.IsBusy)
            {
                await ExportAsync(grid);
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.None, $"Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView grid)
        {
            // The file name uses the local date in the current culture's short date format.
            var fileName = $"ControllerLogs_{DateTime.Now.ToShortDateString()}";
            var header = "Controller Logs";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            var stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(grid, header, false, false);
            // Save documents
            formatProvider.Export(workbook, stream);
            // The stream is rewound so the download step reads the workbook from its first byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The extension comes from the provider's first supported extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            this.AddIsBusy();

            string path = null;
            try
            {
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                    new Common.Model.CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled download or a blank path skips both the alert and opening the file.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, $"Data exported successfully.");
                // Opens the saved workbook through the shell's default handler for the path.
                Process.Start(path);
            }
        }
        #endregion

        #region Overridden
        /// <summary>
        /// A null parameter skips the load, but base.Refresh still runs.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                // The id is stored before the load starts so GetAuditLogs can tell whether its
                // reply is still current.
                _accountingCompanyId = parameter.AccountingCompanyId;
                GetAuditLogs(parameter.AccountingCompanyId);
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {

            // Uses the same token and handler as the constructor, so only this tab's registration
            // is removed.
            Messenger.Default.Unregister<EntityAuxiliaryOverrideItemViewModel>(this, NavigationContext.ID, UpdateLogs);

            if (ControllerLogsList != null)
            {
                ControllerLogsList.Clear();
                ControllerLogsList = null;
            }


            // Clearing the cached commands makes the getters build fresh ones if they are used
            // again.
            _printCommand = null;
            _exportCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
