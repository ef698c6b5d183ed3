/*
 * Drives the logs tab of a client chart header. It loads the audit log entries for the header
 * given to Refresh and offers a print command that queues a PDF report of the chart. The
 * constructor listens on three messenger tokens (chart copied, saved or edited, and rebuilt), and
 * each message reloads the logs for the current Parameter. Loading and printing share one
 * cancellation-token slot: each request releases the current token before creating its own, and
 * OperationCanceledException is swallowed. Printing looks up the report definition, fills in its
 * parameters, queues the request, and then broadcasts a queue message so the file is opened once
 * it has been downloaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartLogsTabViewModel : TabItemViewModel<ClientChartHeaderResponseViewModel>
    {
        /// <summary>
        /// Id returned by the service when the print report is queued; a non-blank value is taken
        /// to mean the request was accepted.
        /// </summary>
        private string ReportRequestId { get; set; }
        private SpecialisedObservableCollection<ClientChartAuditLogDetailViewModel> _auditLogslist;
        public SpecialisedObservableCollection<ClientChartAuditLogDetailViewModel> AuditLogsList
        {
            get => _auditLogslist;
            set => Set(() => AuditLogsList, ref _auditLogslist, value);
        }

        /// <summary>
        /// Chart header id from the last Refresh that had a non-null parameter; printing does
        /// nothing while it is null or whitespace.
        /// </summary>
        string _clhId;

        private RelayCommand _printCommand;

        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(PrintAsync, CanPrint));

        /// <summary>
        /// All three tokens route to UpdateAudit, and Cleanup unregisters the same three tokens.
        /// </summary>
        public ClientChartLogsTabViewModel(INavigationContext context)
            : base(context, "LOGS", true)
        {
            Messenger.Default.Register<ClientChartHeaderResponseViewModel>(this, "ClientChartCopiedToken", UpdateAudit);
            Messenger.Default.Register<ClientChartHeaderResponseViewModel>(this, "ClientChartSavedOrEditedToken", UpdateAudit);
            Messenger.Default.Register<ClientChartHeaderResponseViewModel>(this, "ClientChartRebuild", UpdateAudit);
        }

        /// <summary>
        /// Enabled only after at least one log entry has loaded; GetAuditLogs raises the re-check
        /// after each fetch.
        /// </summary>
        private bool CanPrint()
        {
            return AuditLogsList != null && AuditLogsList.Any();
        }

        /// <summary>
        /// Design-time constructor: it uses a design navigation context and fills the list with
        /// randomized audit logs.
        /// </summary>
        public ClientChartLogsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", true)
        {
            if (IsInDesignMode)
            {
                AuditLogsList = new SpecialisedObservableCollection<ClientChartAuditLogDetailViewModel>();

                AuditLogsList = Randomizer.ClientAuditLogs();
            }
        }

        /// <summary>
        /// The message payload is ignored; the logs are reloaded for the stored Parameter, so
        /// messages that arrive before the first Refresh do nothing.
        /// </summary>
        private void UpdateAudit(ClientChartHeaderResponseViewModel obj)
        {
            if (Parameter != null)
                Refresh(Parameter);
        }


        /// <summary>
        /// The busy counter goes up before the try and down in finally, so it stays balanced on
        /// cancellation and on a null or empty id. An empty id skips the fetch completely.
        /// </summary>
        async void GetAuditLogs(string clientChartHeaderId)
        {
            AddIsBusy();

            try
            {
                if (!String.IsNullOrEmpty(clientChartHeaderId))
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancellationToken = CreateCurrentCancelationToken();

                    List<ClientChartAuditLogDetail> logs = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartAuditLogs(clientChartHeaderId, cancellationToken);

                    // A null result keeps the previous list; otherwise a new collection replaces
                    // the old one, with each entry wrapped in a detail view model.
                    if (logs != null)
                    {
                        AuditLogsList = new SpecialisedObservableCollection<ClientChartAuditLogDetailViewModel>(logs.Select(l => new ClientChartAuditLogDetailViewModel(l, NavigationContext)).ToList());
                    }
                    // Runs after every fetch with a non-empty id, so the print button follows the
                    // loaded list.
                    PrintCommand.RaiseCanExecuteChanged();
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The report lookup and the queue request each have their own busy increment and
        /// decrement, and both use the one token created here.
        /// </summary>
        private async void PrintAsync()
        {         
            if (!string.IsNullOrWhiteSpace(_clhId))
            {
                ReportLight reportRequest = null;

                AddIsBusy();

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                try
                {
                    // The report definition is looked up by the file-name key of the
                    // ClientChartOfAccount report. Cancellation leaves reportRequest null, which
                    // leads to the "No details found" alert.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(Common.Module.ViewModel.Data.Enumerations.ReportMaster.ClientChartOfAccount.GetKeyValue()
                        , token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        // Matching uses Contains, so every parameter whose name includes the
                        // substring receives the value. The description falls back to a single
                        // space, for example when Parameter is null or its description is blank.
                        if (p.ParameterName.Contains("@sClientChartHeaderId"))
                            p.ValueToSet = new List<object>() { _clhId };

                        if (p.ParameterName.Contains("ChartHeaderDescription"))
                            p.ValueToSet = new List<object>() { Parameter != null && !(string.IsNullOrWhiteSpace(Parameter.ClientChartHeaderDescription)) ? Parameter.ClientChartHeaderDescription : " " };
                    }

                    AddIsBusy();

                    try
                    {
                        ReportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException) { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A non-blank id shows an information alert and sends the queue message; a
                    // blank id shows an error alert.
                    if (!String.IsNullOrWhiteSpace(ReportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report print request has been queued for processing.");
                        SendRequestMessenger(ReportRequestId);
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// The request asks for the downloaded file to be opened and for a download message to be
        /// shown, with its own success text. It is sent with NavigationContext.ID, so the message
        /// is tagged with this tab's navigation context.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";               
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.QueueRequest, NavigationContext.ID));
        }

        /// <summary>
        /// A null parameter is ignored, so the previous id and list stay in place.
        /// </summary>
        public override void Refresh(ClientChartHeaderResponseViewModel parameter)
        {
            if (parameter != null)
            {
                _clhId = parameter.ClientChartHeaderId;
                GetAuditLogs(parameter.ClientChartHeaderId);
            }
        }

        /// <summary>
        /// The log list is released, the same three message tokens registered in the constructor
        /// are unregistered, and the print command is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogslist != null) { _auditLogslist.Cleanup(); _auditLogslist = null; }
            Messenger.Default.Unregister<ClientChartHeaderResponseViewModel>(this, "ClientChartCopiedToken", UpdateAudit);
            Messenger.Default.Unregister<ClientChartHeaderResponseViewModel>(this, "ClientChartSavedOrEditedToken", UpdateAudit);
            Messenger.Default.Unregister<ClientChartHeaderResponseViewModel>(this, "ClientChartRebuild", UpdateAudit);

            _printCommand = null;

            base.Cleanup();
        }
    }
}
