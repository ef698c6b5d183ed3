/*
 * Drives the LOGS tab of an accounting company: Refresh loads the company's audit log entries from
 * the accounts service and wraps each one in an AuditLogDetailViewModel. Any
 * EntityChangedMessage<string> on the default messenger triggers a reload for the current
 * parameter, whatever the message holds. The print command looks up the audit log report
 * definition, fills its parameters from the current company and starts a report request. When an
 * id comes back, it broadcasts a CustomQueueRequest tagged with this navigation context. A
 * clear-filters command resets the column filters of the grid passed in, and Cleanup unregisters
 * the messenger subscription and empties the list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Resource.Controls;
using Enumerations = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels
{
    public class AccountCompanyAuditLogDetailsViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Private Variables
        private ObservableCollection<AuditLogDetailViewModel> _auditLogslist;
        #endregion

        #region Constructor
        public AccountCompanyAuditLogDetailsViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LOGS", true, false)
        {
            // Paired with the Unregister in Cleanup, which stops further reloads from this
            // subscription.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<EntityChangedMessage<string>>(this, ChangedLogDetails);
        }

        /// <summary>
        /// Design-time constructor: uses a design navigation context and, in design mode, fills two
        /// sample rows for the grid.
        /// </summary>
        public AccountCompanyAuditLogDetailsViewModel()
            : this(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                AuditLogsList = new ObservableCollection<AuditLogDetailViewModel>();
                AuditLogsList.Add(new AuditLogDetailViewModel(NavigationContext) { Action = "Change to", Event = "Currency Change from GBP to USD", LogDateLocal = DateTime.Now.AddDays(-4), LogDateUTC = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-4)), UpdatedByName = "Sam Porter", UserRole = "Accountant" });
                AuditLogsList.Add(new AuditLogDetailViewModel(NavigationContext) { Action = "Approved", Event = "Approved from Pending state", LogDateLocal = DateTime.Now.AddDays(-3), LogDateUTC = TimeZoneInfo.ConvertTimeToUtc(DateTime.Now.AddDays(-3)), UpdatedByName = "Dana Reed", UserRole = "Senior Accountant" });
            }
        }

        #endregion

        #region Public Properties

        public ObservableCollection<AuditLogDetailViewModel> AuditLogsList
        {

            get
            {
                return _auditLogslist;
            }
            set
            {
                Set(ref _auditLogslist, value, "AuditLogsList");
            }
        }
        #endregion
        #region Commands
        private GalaSoft.MvvmLight.Command.RelayCommand _printCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new GalaSoft.MvvmLight.Command.RelayCommand(Print, CanPrint));
            }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand<VGridView> _clearFilterCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new GalaSoft.MvvmLight.Command.RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }
        #endregion

        #region Private Methods

        private bool CanPrint()
        {
            // Requeried after each log load, so printing is enabled only once a company with an
            // entity is shown and at least one log entry was returned.
            return (Parameter != null && Parameter.Entity != null && _auditLogslist != null && _auditLogslist.Any());
        }

        /// <summary>
        /// Function to Load Report
        /// </summary>
        private async void Print()
        {
            // The busy check keeps a second click from starting another print while one is
            // running. One new cancellation token is shared by both service calls below.
            if (!IsBusy)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                ReportLight reportRequest = new ReportLight();
                try
                {
                    // Fetches the report definition by the file name mapped to the audit log
                    // report; a cancellation is swallowed, and busy is cleared either way.
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Enumerations.ReportMaster.AccountingCompanyAuditLog), token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (reportRequest != null)
                {
                    string reportRequestId = string.Empty;
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    // Parameter names are matched by substring in this order, so a name containing
                    // both "VesselName" and "IsVessel" gets the vessel name. Names that match none
                    // of them are left untouched.
                    foreach (var p in reportRequest.ReportParameters)
                    {
                        if (p.ParameterName.Contains("@coy_Id"))
                        {
                            p.ValueToSet = new List<object>() { Parameter.AccountingCompanyId };
                        }
                        else if (p.ParameterName.Contains("VesselName"))
                        {
                            // An entity company sends its company name, and otherwise the entity's
                            // vessel name is sent; a null or blank value becomes an empty string.
                            p.ValueToSet = new List<object>() { Parameter.IsEntity ? !string.IsNullOrWhiteSpace(Parameter.AccountingCompanyName) ? Parameter.AccountingCompanyName : "" : !string.IsNullOrWhiteSpace(Parameter.Entity.VesselName) ? Parameter.Entity.VesselName : "" };
                        }
                        else if (p.ParameterName.Contains("AccountingCompanyStatus"))
                        {
                            p.ValueToSet = new List<object>() { Parameter.AccountingCompanyStatusDescription };
                        }
                        else if (p.ParameterName.Contains("IsVessel"))
                        {
                            p.ValueToSet = new List<object>() { !Parameter.IsEntity };
                        }
                    }
                    // Busy is taken again because the finally block above released it.
                    AddIsBusy();
                    try
                    {
                        reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    // A blank id covers both a failed request and a cancelled one, since
                    // reportRequestId stays empty when the cancellation is swallowed.
                    if (string.IsNullOrWhiteSpace(reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Report print request has been queued for processing.");
                        // Only a non-blank request id is forwarded for download tracking.
                        SendRequestMessenger(reportRequestId);
                    }
                }
                else
                {
                    // Reached when the report definition lookup returned null.
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Function to receive changed message
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        private void ChangedLogDetails(EntityChangedMessage<string> accountingCompanyId)
        {
            // The message content is ignored; the tab reloads for whatever company it currently
            // shows.
            Refresh(Parameter);
        }

        /// <summary>
        /// Function to get changed logs from Back-end
        /// </summary>
        /// <param name="accountingCompanyId"></param>
        private async void GetAuditLogs(string accountingCompanyId)
        {
            // Busy is removed in the finally block, so the tab is cleared whatever the outcome.
            AddIsBusy();
            try
            {
                // Any earlier token is released before a new one is made, so each load runs with
                // its own token.
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                List<AuditLogDetail> logs = await VMService.DataService.AccountsServiceCoreAPI.GetVesselAccCompanyAuditLogs(accountingCompanyId, cancellationToken);
                // A null result leaves the current list as it was. A non-null list, even an empty
                // one, replaces it and raises the AuditLogsList change.
                if (logs != null)
                {
                    AuditLogsList = new ObservableCollection<AuditLogDetailViewModel>(logs.Select(l => new AuditLogDetailViewModel(l, NavigationContext)).ToList());
                }
                // Requeried here because CanPrint depends on the list that was just loaded.
                PrintCommand.RaiseCanExecuteChanged();
                ClearFilterCommand.RaiseCanExecuteChanged();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Function to send CustomQueueRequest messenger
        /// </summary>
        /// <param name="reportRequestId"></param>
        private void SendRequestMessenger(string reportRequestId)
        {
            // The request id ties the queued report to the download notice, and
            // NavigationContext.ID tags the message with this tab's context.
            CustomQueueRequest customRequest = new CustomQueueRequest();
            customRequest.RequestId = reportRequestId;
            customRequest.ShowFileDownloadedMessage = true;
            customRequest.SuccessMessage = "Report generated successfully.";
            EntityChangedMessage<CustomQueueRequest> reportDownloadEntity = new EntityChangedMessage<CustomQueueRequest>(customRequest, Common.Messaging.ChangeTypes.System, NavigationContext.ID);
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(reportDownloadEntity);
        }

        /// <summary>
        /// Function to Clear the all the filters in grid
        /// </summary>
        /// <param name="dataGrid"></param>
        private void ClearFilters(VGridView dataGrid)
        {
            // Filter notifications are suspended while each column's filters are cleared and are
            // resumed once afterwards, so the changes are announced together and not column by
            // column.
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var col in dataGrid.Columns)
                {
                    col.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Enabled whenever a grid is passed, even one with no active filters.
        /// </summary>
        private bool CanClearFilters(VGridView arg)
        {
            return (arg != null);
        }

        /// <summary>
        /// A null parameter does nothing. The tab is hidden for the placeholder id "New Accounting
        /// Company", but the load still runs with the parameter's id.
        /// </summary>
        public override void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
            {
                base.IsVisible = !(parameter.Entity.AccountingCompanyId == "New Accounting Company");
                GetAuditLogs(parameter.AccountingCompanyId);
            }
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // Unregisters the handler from the constructor and empties the list. The clear-filter
            // command is dropped, so it is rebuilt if it is read again.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Unregister<EntityChangedMessage<string>>(this, ChangedLogDetails);
            if (_auditLogslist != null)
            {
                _auditLogslist.Clear();
            }
            _clearFilterCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
