/*
 * Logs tab of the detail pane: it shows the selected company's audit log and can queue a PDF
 * report of it. Each Refresh with a wrapper builds a fresh log collection for that company id and
 * keeps the id for printing. Messenger messages on the navigation context's id re-run Refresh with
 * the current parameter. Printing looks up the report definition, fills its parameters, queues it
 * and stores the request id; the notification service later raises ReportCreated, which reports
 * the outcome only for that id. Cleanup releases the log list and the notification subscription.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.DtoClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Generic;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAuxiliaryOverride.Logs
{
    public class EntityAuxiliaryOverrideLogsTabViewModel : TabItemViewModel
    {

        #region Properties

        /// <summary>
        /// Id of the most recent queued print, compared with incoming queue responses; responses
        /// for earlier prints stop matching once a newer print starts.
        /// </summary>
        private string _reportRequestId;
        private string _accountingCompanyId;
        private EntityAuxiliaryOverrideLogsCollectionViewModel _auditLogsList;
        public EntityAuxiliaryOverrideLogsCollectionViewModel AuditLogsList
        {
            get { return _auditLogsList; }
            set { Set(() => AuditLogsList, ref _auditLogsList, value); }
        }
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Private Methods
        public EntityAuxiliaryOverrideLogsTabViewModel(INavigationContext context)
            : base(context, "LOGS", true, false)
        {
            Messenger.Default.Register<AccountingCompanyPreviewWrapperViewModel>(this, NavigationContext.ID, UpdateAudit);
            // Subscribes to a service-wide event, which keeps this tab reachable from the service
            // until Cleanup removes the handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        public EntityAuxiliaryOverrideLogsTabViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
        }

        private void UpdateAudit(AccountingCompanyPreviewWrapperViewModel entity)
        {
            // The message payload is ignored; before the first Refresh there is no parameter and
            // nothing is reloaded.
            if (Parameter != null)
            {
                Refresh(Parameter);
            }
        }

        private void GetAuditLogs(string accountingCompanyId)
        {
            _accountingCompanyId = accountingCompanyId;
            // A new collection replaces the old one on every call, so the bound list is rebuilt
            // for the given company.
            AuditLogsList = new EntityAuxiliaryOverrideLogsCollectionViewModel(NavigationContext, accountingCompanyId);
            AuditLogsList.Refresh();
        }

        private async void Print()
        {
            await PrintAuditLogAsync();
        }

        public async Task PrintAuditLogAsync()
        {
            ReleaseCurrentCancelationToken();
            // Each print works with a fresh cancellation token obtained from the base.
            var token = CreateCurrentCancelationToken();
            _reportRequestId = null;
            AddIsBusy();
            try
            {
                // The report definition is found by the key value of the audit log report entry; a
                // null result shows the not-found alert.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityAuxMaintenanceAuditLogs), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Parameters are matched by substring. A name containing "@sCoyId" receives
                    // the company id from the last Refresh. A name containing "ChartName" receives
                    // the wrapper's chart name, or an empty string when there is no wrapper or no
                    // chart name. All other parameters keep their returned values.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sCoyId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _accountingCompanyId };
                        }

                        if (reportParameter.ParameterName.Contains("ChartName"))
                        {
                            reportParameter.ValueToSet = new List<object>() { Parameter != null && (Parameter as AccountingCompanyPreviewWrapperViewModel)?.ChartName != null ? (Parameter as AccountingCompanyPreviewWrapperViewModel).ChartName : string.Empty };
                        }
                    }

                    // A null or blank id returned here is treated as failure by the check below.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Also reached after cancel or a missing report, which then show the generic error as
            // well; the request id is cleared when the print starts, so no earlier id reports success.
            if (string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
            }
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses for other requests, and null messages, are ignored.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // Success needs both the flag and an existing file at the reported path; a true
                // flag with a missing file still shows the failure alert.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }

        public override void Refresh(object parameter)
        {
            // A null parameter skips the reload but is still passed to the base.
            if (parameter != null)
            {
                var entityCred = parameter as AccountingCompanyPreviewWrapperViewModel;

                GetAuditLogs(entityCred.AccountingCompanyId);
            }
            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_auditLogsList != null)
            {
                // The collection is cleaned up before the reference is dropped.
                _auditLogsList.Cleanup();
                _auditLogsList = null;
            }
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            // Detaches the handler added in the constructor, so queue responses no longer reach
            // this tab.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
