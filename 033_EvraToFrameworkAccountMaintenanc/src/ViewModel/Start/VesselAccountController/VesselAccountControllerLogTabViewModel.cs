/*
 * Loads a company's controller audit log into a bindable list, queues a PDF report of that log,
 * and exports the grid to an xlsx file. Refresh with a non-null parameter stores the company id
 * and starts the fetch without waiting for it. A messenger registration keyed on the navigation
 * context id re-runs Refresh with the current Parameter whenever an override item message arrives.
 * Printing reads the stored id, fetches a report definition, fills its parameters, initiates the
 * request and broadcasts the returned id. Each remote call is bracketed by AddIsBusy/RemoveIsBusy
 * and ignores cancellation; Cleanup unregisters and drops the list and commands.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountController
{
    public class VesselAccountControllerLogTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private SpecialisedObservableCollection<ControllerAuditLogDetailViewModel> _controllerLogsList;
        /// <summary>
        /// Holds the id returned by the most recent InitiateReportRequest call.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Set only in Refresh; PrintAsync does nothing while this is null or whitespace.
        /// </summary>
        private string _accountingCompanyId;
        public SpecialisedObservableCollection<ControllerAuditLogDetailViewModel> ControllerLogsList
        {
            get
            {
                return _controllerLogsList;
            }
            set
            {
                // Replacing the collection notifies bindings, but the print command's enabled
                // state is not re-checked here; GetAuditLogs raises that itself after loading.
                base.Set(() => ControllerLogsList, ref _controllerLogsList, value);
            }
        }

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access with CanPrint as its guard; Cleanup nulls the field, so
                // a later access builds a new command.
                return _printCommand ?? (_printCommand = new RelayCommand(PrintAsync, CanPrint));
            }
        }


        private RelayCommand<VGridView> _exportCommand;

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The grid arrives as the command parameter from the view and is exported as it is
                // shown.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>((obj) => ExportControllerLogsList(obj)));
            }
        }


        public VesselAccountControllerLogTabViewModel(INavigationContext context)
            : base(context, "LOGS", true, false)
        {

            // The navigation context id is the token, so only messages sent with the same id reach
            // UpdateLogs; Cleanup unregisters with the same token.
            Messenger.Default.Register<EntityAuxiliaryOverrideItemViewModel>(this, NavigationContext.ID, UpdateLogs);
        }

        /// <summary>
        /// Parameterless constructor for the designer; it registers no messenger handler and fills
        /// the list with generated logs only in design mode.
        /// </summary>
        public VesselAccountControllerLogTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            if (base.IsInDesignMode)
            {
                ControllerLogsList = Randomizer.GetControllerLogs();
            }

        }
        private void UpdateLogs(EntityAuxiliaryOverrideItemViewModel obj)
        {
            // The message payload is not used; the reload goes through Refresh, which skips the
            // fetch when Parameter is null.
            this.Refresh(Parameter);
        }

        private bool CanPrint()
        {
            // False for a null or empty list, so printing stays disabled until at least one log is
            // loaded.
            return ControllerLogsList != null && ControllerLogsList.Any();
        }

        /// <summary>
        /// async void, so Refresh returns before the logs arrive and the list is swapped in
        /// whenever the call completes.
        /// </summary>
        private async void GetAuditLogs(string coyId)
        {
            this.AddIsBusy();
            try
            {
                if (!string.IsNullOrEmpty(coyId))
                {
                    // A new token is made for each fetch after the current one is released, so
                    // this call and a later print share no token.
                    base.ReleaseCurrentCancelationToken();
                    CancellationToken cancellationToken = base.CreateCurrentCancelationToken();

                    List<EvraTo.DataServices.Shared.Contracts.Accounts.ControllerAuditLogDetail> logs = await VMService.DataService.AccountsServiceCoreAPI.GetControllerAuditLog(coyId, cancellationToken);
                    // A null result keeps the previous list; an empty result replaces it and
                    // disables printing.
                    if (logs != null)
                    {
                        ControllerLogsList = new SpecialisedObservableCollection<ControllerAuditLogDetailViewModel>(logs.Select(l => new ControllerAuditLogDetailViewModel(l, NavigationContext)).ToList());

                    }
                    // Raised whether or not logs were returned, so the button reflects the list
                    // now in place.
                    PrintCommand.RaiseCanExecuteChanged();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Keeps the busy count balanced even when the fetch throws or is cancelled.
                this.RemoveIsBusy();
            }
        }

        private async void PrintAsync()
        {
            // Without a company id the method returns silently, with no alert.
            if (!string.IsNullOrWhiteSpace(_accountingCompanyId))
            {
                ReportLight reportRequest = null;
                this.AddIsBusy();
                base.ReleaseCurrentCancelationToken();
                CancellationToken token = base.CreateCurrentCancelationToken();

                try
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ControllerLogs.GetKeyValue(), token);
                }
                catch (OperationCanceledException) { }
                finally { this.RemoveIsBusy(); }

                // Stays null when the report lookup was cancelled or found nothing, which leads to
                // the "No details found." alert.
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var p in reportRequest.ReportParameters)
                    {

                        // Matching uses Contains, so every parameter whose name includes the text
                        // is set, and one name could satisfy both checks.
                        if (p.ParameterName.Contains("@accountingCompanyId"))
                        {
                            p.ValueToSet = new List<object> { _accountingCompanyId };
                        }

                        if (p.ParameterName.Contains("VesselName"))
                        {
                            // Falls back to a single space when there is no parameter or display
                            // name.
                            p.ValueToSet = new List<object> { Parameter != null && !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyDisplay) ? Parameter.AccountingCompanyDisplay : " " };
                        }

                    }
                    this.AddIsBusy();
                    try
                    {
                        // Reuses the token created before the report lookup.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException) { }
                    finally { this.RemoveIsBusy(); }

                    // An empty or whitespace id shows an error and stops here, so no queue message
                    // is sent.
                    if (string.IsNullOrWhiteSpace(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        return;
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            return;

        }

        private void SendRequestMessenger(string reportRequestId)
        {
            var r = new CustomQueueRequest();
            r.RequestId = reportRequestId;
            r.OpenDownloadedFile = true;
            r.ShowFileDownloadedMessage = true;
            r.SuccessMessage = "Report generated successfully.";
            // Sent with the navigation context id as token, so only recipients registered under
            // that id receive the queue request.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(r, ChangeTypes.SelectDocumentMandatory, NavigationContext.ID));
            return;
        }

        private async void ExportControllerLogsList(VGridView grid)
        {
            // A null list or one still marked busy shows the warning instead of exporting.
            if (ControllerLogsList != null && !ControllerLogsList.IsBusy) await ExportAsync(grid);
            else VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
            return;
        }

        private async Task ExportAsync(VGridView grid)
        {

            // The extension is added below from the format provider's first supported extension.
            string fileName = $"ControllerLogs_{System.DateTime.Now.ToShortDateString()}";
            string header = $"Controller Logs";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            // Filled by the export, then rewound so the download service reads it from the start.
            Stream stream = new MemoryStream();

            // The workbook is built from the grid passed in, with the given header text.
            Workbook workbook = ExportGridHelper.CreateWorkbook(grid, header, false, false);
            formatProvider.Export(workbook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First<string>();

            this.AddIsBusy();
            string path = null;
            try
            {
                // If this is cancelled, path stays null and nothing is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest
                {
                    HideDownloadedDocumentOnUI = false
                });
            }
            catch (OperationCanceledException) { }
            finally { this.RemoveIsBusy(); }

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Opens the saved file once the success alert has been shown.
                Process.Start(path);
            }

        }

        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                _accountingCompanyId = parameter.AccountingCompanyId;
                // Started without waiting, so base.Refresh runs before the logs are loaded.
                GetAuditLogs(parameter.AccountingCompanyId);

            }
            base.Refresh(parameter);
        }
        public override void Cleanup()
        {
            // Must use the same token as the registration in the constructor, or the handler stays
            // registered.
            Messenger.Default.Unregister<EntityAuxiliaryOverrideItemViewModel>(this, NavigationContext.ID, UpdateLogs);
            if (ControllerLogsList != null)
            {
                // Clearing first notifies bound views that the items were removed before the
                // reference is dropped.
                ControllerLogsList.Clear();
                ControllerLogsList = null;
            }
            _printCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
    }
}
