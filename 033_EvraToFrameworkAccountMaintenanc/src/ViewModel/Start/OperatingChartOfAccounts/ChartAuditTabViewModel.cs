/*
 * Shows the audit log of an operating chart header in a tab and lets the user queue a PDF print of
 * it. Refresh stores the chart header id and starts an asynchronous load of the logs into
 * AuditLogsList, and whether that list holds any logs decides whether printing is enabled. A
 * ChartDetailViewModel message on this navigation context's channel reloads the logs from the
 * current Parameter. Printing fetches a report definition, fills its parameters from the stored id
 * and Parameter, starts a report request, and sends the returned request id through the messenger.
 * Cleanup empties the list, unregisters the message handler and drops the command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class ChartAuditTabViewModel : TabItemViewModel<ChartHeaderResponseViewModel>
    {
        #region Fields
        /// <summary>
        /// Set only by Refresh; while it is null or blank, PrintAsync does nothing.
        /// </summary>
        private string _chhId;
        /// <summary>
        /// Each successful load replaces the whole collection instead of changing it in place.
        /// </summary>
        private ObservableCollection<OperatingChartAuditLogDetailViewModel> _auditLogslist;

        private RelayCommand _printCommand;

        #endregion
        #region Properties


        public ObservableCollection<OperatingChartAuditLogDetailViewModel> AuditLogsList { get { return _auditLogslist; } set { Set(ref _auditLogslist, value); } }
        #endregion  Properties 

        #region Commands


        /// <summary>
        /// Built on first access; after Cleanup sets the field to null, the next access builds a
        /// new command.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(PrintAsync, CanPrint));

        #endregion Commnads

        #region  Constructor

        public ChartAuditTabViewModel(INavigationContext navigationContext)
           : base(navigationContext, "LOGS", true)
        {
            // The token is NavigationContext.ID, so only messages sent for this navigation context
            // reach UpdateAudit.
            Messenger.Default.Register<ChartDetailViewModel>(this, NavigationContext.ID, UpdateAudit);
        }

        public ChartAuditTabViewModel()
           : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                this.AuditLogsList = Randomizer.AuditLogs();
            }
        }

        #endregion


        #region Private Methods 

        #region Validations

        private bool CanPrint()
        {
            // GetAuditLogs calls RaiseCanExecuteChanged after each load, so the enabled state
            // follows the latest result.
            return this.AuditLogsList != null && this.AuditLogsList.Any();

        }

        #endregion
        private async void PrintAsync()
        {
            if (!String.IsNullOrWhiteSpace(_chhId))
            {
                string reportRequestId = string.Empty;
                ReportLight reportRequest = null;

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // The same token is used for both the report lookup and the request call below.
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    // A cancelled lookup leaves reportRequest null, so the flow ends at the "No
                    // details found" alert.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ChartListPrint), token);
                }
                catch (OperationCanceledException ex)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;

                    // Names are matched by substring, so a parameter whose name contains a key
                    // gets that value, and a parameter that matches no key keeps its existing
                    // value.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@sChartHeaderId"))
                        {
                            p.ValueToSet = new List<object> { _chhId };
                        }

                        if (p.ParameterName.Contains("ChartHeaderDescription"))
                        {
                            // A single space is sent instead of an empty value when Parameter or
                            // its description is missing.
                            p.ValueToSet = new List<object> { (Parameter == null || string.IsNullOrWhiteSpace(Parameter.ChartHeaderDescription) ? " " :Parameter.ChartHeaderDescription) };
                        }
                        if (p.ParameterName.Contains("ChartType"))
                        {
                            p.ValueToSet = new List<object> { (Parameter == null || string.IsNullOrWhiteSpace(Parameter.ChartTypeDescription) ? " " : Parameter.ChartTypeDescription) };
                        }
                        if (p.ParameterName.Contains("IsVessel"))
                        {
                            // The value is false only when the company type equals the Vessel key
                            // and true otherwise, including when Parameter or the type is missing;
                            // a vessel chart therefore sends false.
                            p.ValueToSet = new List<object> { (Parameter == null || string.IsNullOrWhiteSpace(Parameter.ChhCoyType) || Parameter.ChhCoyType != EnumsHelper.GetKeyValue(AccountingCompanyType.Vessel)) };
                        }
                    }

                    AddIsBusy();
                    try
                    {
                        // Cancellation leaves reportRequestId empty, which leads to the error
                        // alert below.
                        reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException ex)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (!string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        // Passes the request id on through the messenger before the success alert
                        // appears.
                        SendRequestMessenger(reportRequestId);

                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // Flags ask for the downloaded file to be opened and a message shown with the success
            // text.
            CustomQueueRequest payload = new CustomQueueRequest();
            payload.RequestId = reportRequestId;
            payload.OpenDownloadedFile = true;
            payload.ShowFileDownloadedMessage = true;
            payload.SuccessMessage = "Report generated successfully.";

            // Sent as an Update change on this navigation context's channel.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(payload, ChangeTypes.Update, NavigationContext.ID));
        }

        #region Message Handlers
        private void UpdateAudit(ChartDetailViewModel obj)
        {
            // Reloads using the last header passed to Refresh; before any Refresh there is nothing
            // to reload.
            if (Parameter != null)
            {
                Refresh(Parameter);
            }
        }

        #endregion

        #region Service Callers

        private async void GetAuditLogs(string chartHeaderId)
        {
            AddIsBusy();

            try
            {
                ReleaseCurrentCancelationToken();

                // This token is the current one that PrintAsync also releases and recreates, so
                // the two calls share it.
                CancellationToken cancellationToken = CreateCurrentCancelationToken();

                List<OperatingChartAuditLogDetail> logs = await VMService.DataService.AccountsServiceCoreAPI.GetOperatingChartAuditLogs(chartHeaderId, cancellationToken);

                // A null result keeps the previous list and its print state.
                if (logs != null)
                {
                    AuditLogsList = new ObservableCollection<OperatingChartAuditLogDetailViewModel>(logs.Select(l => new OperatingChartAuditLogDetailViewModel(l, NavigationContext)).ToList());
                }

                PrintCommand.RaiseCanExecuteChanged();


            }
            catch (OperationCanceledException ex)
            {
                //Suppress exception
            }
            // Reached after success or a suppressed cancellation, balancing the AddIsBusy above.
            RemoveIsBusy();
        }


        #endregion
        #endregion


        #region Overrides

        public override void Refresh(ChartHeaderResponseViewModel parameter)
        {
            // A null parameter skips the load and keeps the old id, but is still passed to the
            // base class.
            if (parameter != null)
            {
                _chhId = parameter.ChartHeaderId;

                // Not awaited, so Refresh returns before the logs arrive.
                GetAuditLogs(parameter.ChartHeaderId);
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {

            if (_auditLogslist != null)
            {
                _auditLogslist.Clear();
                _auditLogslist = null;
            }
            // Unregisters with the same token and handler used at registration.
            if (NavigationContext != null)
                Messenger.Default.Unregister<ChartDetailViewModel>(this, NavigationContext.ID, UpdateAudit);

            _printCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
