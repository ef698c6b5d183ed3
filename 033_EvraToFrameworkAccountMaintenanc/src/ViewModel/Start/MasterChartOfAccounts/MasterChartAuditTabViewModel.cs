/*
 * Shows the audit log of one master chart in a tab and exports it as a report. Refresh starts a
 * reload of the log list for the parameter's ChartHeaderId without waiting for it. Two Messenger
 * registrations call Refresh with the current Parameter again: one on this tab's context ID for
 * saved accounts, one on the "RefreshMasterChartAuditLog" token. PrintCommand stays enabled only
 * while the list has entries. Printing looks up a report definition, fills in the chart id and
 * name, and submits the request. A queued request is then announced through the Messenger as a
 * CustomQueueRequest. Cleanup removes both registrations.
 */
#region Namespaces

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion Namespaces

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MasterChartOfAccounts
{
    public class MasterChartAuditTabViewModel : TabItemViewModel<MasterChartPreviewViewModel>
    {       
        #region Fields

        /// <summary>
        /// The same collection instance is reused. Each load cleans and clears its items before
        /// adding new ones.
        /// </summary>
        private SpecialisedObservableCollection<MasterChartAuditLogDetailViewModel> _auditLogsList;

        /// <summary>
        /// Stores the current selected print request id
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// The last parameter seen with a non-blank ChartHeaderId. The print routine reads its
        /// header id and description, and Cleanup calls Cleanup on it.
        /// </summary>
        private MasterChartPreviewViewModel _masterChart;

        #endregion Fields

        #region Properties       

        /// <summary>
        /// Gets or sets the grid logs list.
        /// </summary>
        public SpecialisedObservableCollection<MasterChartAuditLogDetailViewModel> AuditLogsList
        {
            get { return _auditLogsList; }
            set { Set(() => AuditLogsList, ref _auditLogsList, value); }
        }

        #endregion Properties

        /// <summary>
        /// Both registrations stay active until Cleanup unregisters them with the same tokens.
        /// </summary>
        public MasterChartAuditTabViewModel(INavigationContext context) : base(context, "LOGS", false)
        {
            Messenger.Default.Register<ChartMasterDetailMainViewModel>(this, NavigationContext.ID, RefreshMasterOperatingCharts);
            Messenger.Default.Register<string>(this, "RefreshMasterChartAuditLog", RefreshList);            
        }

        /// <summary>
        /// Only in the designer does this constructor add one sample log entry.
        /// </summary>
        public MasterChartAuditTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            if (IsInDesignMode == true)
            {
                AuditLogsList = new SpecialisedObservableCollection<MasterChartAuditLogDetailViewModel>(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                AuditLogsList.Add(new MasterChartAuditLogDetailViewModel(new MasterChartAuditLogDetail
                {
                   LogDate = DateTime.Now,
                   LogDateUTC = DateTime.UtcNow,
                   Event = "Master Chart Created",
                   ActionMessage = "Master chart 'MASTER ENTITY CHART' has been created.",
                   UpdatedBy = "Master",
                   UpdatorRole = "Purchasing Manager"
                }, EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()));
            }
        }

        #region Methods
        /// <summary>
        /// Creates the list on first use. The load is started without waiting, so Refresh returns
        /// before any logs arrive.
        /// </summary>
        public override void Refresh(MasterChartPreviewViewModel parameter)
        {
            if (_auditLogsList == null)
            {
                AuditLogsList = new SpecialisedObservableCollection<MasterChartAuditLogDetailViewModel>(NavigationContext);
            }

            var ignoreAwait = GetAuditLogs(parameter);           
        }

        public override void Cleanup()
        {
            if (_auditLogsList != null)
            {
                _auditLogsList.Cleanup();
                _auditLogsList = null;
            }

            if (_masterChart != null)
            {
                _masterChart.Cleanup();
                _masterChart = null;
            }

            Messenger.Default.Unregister<ChartMasterDetailMainViewModel>(this, NavigationContext.ID, RefreshMasterOperatingCharts);
            Messenger.Default.Unregister<string>(this, "RefreshMasterChartAuditLog", RefreshList);           
            _printCommand = null;

            base.Cleanup();
        }
        #endregion Methods

        #region Service Interaction Methods

        /// <summary>
        /// Refreshes the audit logs when a master account has been saved.
        /// </summary>
        /// <param name="masterAccount"></param>
        private void RefreshMasterOperatingCharts(ChartMasterDetailMainViewModel masterAccount)
        {
            // The saved account passed in is ignored. The whole list reloads for the current
            // Parameter.
            Refresh(Parameter);
        }

        /// <summary>
        /// Refresh the Logs list when the a new record is added from add operating chart dialog.
        /// </summary>
        /// <param name="selectedItemId"></param>
        private void RefreshList(string selectedItemId)
        {
            // The id argument is ignored, the same as in the account-saved handler.
            Refresh(Parameter);
        }

        #endregion Service Interaction Methods

        /// <summary>
        /// The list is cleared before the header id is checked, so a blank id leaves the list empty
        /// and keeps the previously stored _masterChart.
        /// </summary>
        private async Task GetAuditLogs(MasterChartPreviewViewModel parameter)
        {
            if (_auditLogsList != null)
            {
                _auditLogsList.CleanupItems();
                _auditLogsList.Clear();
            }

            string cmhId = null;

            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.ChartHeaderId))
            {
                _masterChart = parameter;
                cmhId = parameter.ChartHeaderId;
            }

            if (!string.IsNullOrWhiteSpace(cmhId))
            {
                List<MasterChartAuditLogDetail> result = null;
                // Releasing the token first cancels any earlier load or print still running.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();

                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetMasterChartAuditLogs(cmhId, token);
                }
                catch (OperationCanceledException)
                {
                    /* Supressing the exception because the cancellation token is cancelled
                     * when the new token is created
                     * App should not crash & no special handling is required in this case. */
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled or empty result leaves the list empty, and the print command is then
                // re-evaluated to match.
                if (_auditLogsList != null && result != null && result.Any())
                {
                    _auditLogsList.AddRange(result.Select(x => new MasterChartAuditLogDetailViewModel(x, NavigationContext)).ToList());
                }
                if (_printCommand != null)
                {
                    _printCommand.RaiseCanExecuteChanged();
                }
            }
        }

        #region Command property and methods

        private RelayCommand _printCommand;

        /// <summary>
        /// Gets the Print command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                    ?? (_printCommand = new RelayCommand(PrintLogs, CanPrintLogs));
            }
        }

        private bool CanPrintLogs()
        {
            // Printing needs at least one loaded log entry.
            return AuditLogsList != null && AuditLogsList.Any();
        }

        private void PrintLogs()
        {
            if (AuditLogsList != null && AuditLogsList.Any())
            {
                // The print routine is started without waiting for it.
                var ignoreAwait = PrintLogsAsync();
            }
        }

        private async Task PrintLogsAsync()
        {
            // The id is cleared at the start, so a failed or cancelled print finds no id in
            // finally.
            _reportRequestId = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.ChartofAccountLogPrint.GetKeyValue(), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    // Parameters are matched by substring. A name containing "@cmh_Id" gets the
                    // chart header id, and one containing "ChartName" gets the chart description.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@cmh_Id"))
                        {
                            // Reads the chart stored by the last load, which holds a value
                            // whenever logs exist to print.
                            reportParameter.ValueToSet = new List<object> { _masterChart.ChartHeaderId };
                        }

                        if (reportParameter.ParameterName.Contains("ChartName"))
                        {
                            reportParameter.ValueToSet = new List<object> { _masterChart.ChartDescription };
                        }
                    }

                    // The request id is cleared at the start of each print, so a failed print
                    // finds no id in finally and reports nothing as queued.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    // No report definition for the log-print key means no request is made.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
                /* Supressing the exception because the cancellation token is cancelled
                 * when the new token is created
                 * App should not crash & no special handling is required in this case. */
            }
            finally
            {
                RemoveIsBusy();
                //sends message irrespective of the success or failure , hence put in finally
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger();
                }
            }
        }

        /// <summary>
        /// Sends the request messenger
        /// </summary>
        private void SendRequestMessenger()
        {
            // The request asks for the downloaded file to be opened and a download message to be
            // shown. It is sent as an Added change on this tab's navigation context ID.
            var customRequest = new CustomQueueRequest();
            customRequest.RequestId = _reportRequestId;
            customRequest.OpenDownloadedFile = true;
            customRequest.SuccessMessage = "Master Chart of Account Logs report generated successfully.";
            customRequest.ShowFileDownloadedMessage = true;

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customRequest, ChangeTypes.Added, NavigationContext.ID));
        }

        #endregion Command property and methods
    }
}
