/*
 * Queues three funding request reports for one fleet and date range: the main report, the unpaid
 * agent report and the unpaid non-agent report. Each generated file is opened when the
 * notification service reports it. Print checks the date rules and the fleet control's own
 * validation; PrintAsync then builds one request with dates cut to midnight and runs the three
 * report calls at the same time under one cancellation token. Each call adds its returned id to
 * _reportRequestIds and alerts on its own outcome. ReportCreated is subscribed in Initialise and
 * removed in Cleanup; it takes a response's id out of the set and either opens the file or reports
 * a failure, so each stored id is handled once.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.FundingRequest
{
    public class FundingRequestReportViewModel : BaseNavigationViewModel
    {

        #region Fields

        /// <summary>
        /// Shared by all three report calls, so it holds whichever request id was assigned last;
        /// ReportCreated matches a response against the ids kept in _reportRequestIds.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Ids of requests still waiting for a queue response. It is locked on itself wherever it
        /// is read or changed, because additions come from the report call continuations and
        /// removals come from the notification callback.
        /// </summary>
        private readonly HashSet<string> _reportRequestIds = new HashSet<string>();
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private FleetVesselsListControlViewModel _fleetControl;
        private RelayCommand _printCommand;

        #endregion

        #region Properties

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                // No ordering check here; the ToDate validation rule handles ordering.
                Set(() => FromDate, ref _fromDate, value);

            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public FleetVesselsListControlViewModel FleetControl
        {
            get { return _fleetControl; }
            set
            {
                Set(() => FleetControl, ref _fleetControl, value);
            }
        }

        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region Constructors

        public FundingRequestReportViewModel()
            : base("Funding Request Report", "Funding Request Report")
        { }

        #endregion

        #region Methods



        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                if (FromDate == null)
                {
                    return "From date is missing.";
                }
                return null;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                // The ordering check runs after the missing check. Both conditions are false only
                // when both dates are present and ToDate is not earlier than FromDate.
                string alertMsg = string.Empty;
                if (ToDate == null)
                {
                    alertMsg = "To date is missing.";
                }
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    alertMsg = "To Date should be greater than or equal to From Date.";
                }
                return alertMsg;
            });
        }

        private void Print()
        {
            if (Validate())
            {
                // If there is no fleet control, printing is blocked without an alert.
                if (FleetControl != null && FleetControl.Validate())
                {
                    // Not awaited; PrintAsync manages its own busy state and alerts.
                    _ = PrintAsync();

                };
            }
        }

        private async Task PrintAsync()
        {
            // A pending fleet change hands control to the fleet control's print check, and no
            // report is requested.
            if (FleetControl.IsFleetChangeRequired)
            {
                FleetControl.CheckForFleetValidationOnPrint();
                return;
            }
            // Dates are rebuilt from year, month and day, which drops the time: a from date at
            // 14:30 becomes midnight of the same day.
            FundingReportRequest _reportReq = new FundingReportRequest
            {
                FleetId = FleetControl.FleetId,
                FromDate = new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day),
                ToDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day),
            };
            if (_reportReq != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // Cleared before the three calls so the success checks inside them see only ids
                // from this print.
                _reportRequestId = null;

                try
                {
                    // The three calls run at the same time and share one token. Each catches
                    // cancellation from its own service call, and the busy state is removed once
                    // all three have finished.
                    await Task.WhenAll(GetFundReport(_reportReq, token),
                                GetUnpaidAgentReport(_reportReq, token),
                                GetUnpaidNonAgentReport(_reportReq, token));
                }
                catch (OperationCanceledException)
                {
                    return;
                }
                finally { RemoveIsBusy(); }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// The three report methods differ only in the ReportType they set. Each builds its own
        /// request object from the shared fleet id and dates.
        /// </summary>
        private async Task GetFundReport(FundingReportRequest _reportReq, CancellationToken token)
        {
            if (_reportReq != null)
            {
                FundingReportRequest fundReportReq = new FundingReportRequest
                {
                    FleetId = _reportReq.FleetId,
                    FromDate = _reportReq.FromDate,
                    ToDate = _reportReq.ToDate,
                    ReportType = FundRequestReportType.Report
                };
                try
                {
                    string requestId = await VMService.DataService.AccountsServiceCoreAPI.FundingRequestReport(fundReportReq, token);
                    // Written to the shared field as well as to the set. The alert below reads the
                    // field, which either of the other concurrent calls may also have written.
                    _reportRequestId = requestId;
                    AddReportRequestId(requestId);

                }
                catch (OperationCanceledException)
                {
                    //DO nothing
                }
                // The field is cleared when the print starts. After a cancellation it is still null
                // or holds the id of one of the other two requests of this print.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
        }

        private async Task GetUnpaidAgentReport(FundingReportRequest _reportReq, CancellationToken token)
        {
            if (_reportReq != null)
            {
                FundingReportRequest fundAgentReportReq = new FundingReportRequest
                {
                    FleetId = _reportReq.FleetId,
                    FromDate = _reportReq.FromDate,
                    ToDate = _reportReq.ToDate,
                    ReportType = FundRequestReportType.UnpaidAgentReport
                };
                try
                {
                    string requestId = await VMService.DataService.AccountsServiceCoreAPI.FundingRequestReport(fundAgentReportReq, token);
                    // Same bookkeeping as in GetFundReport: the id goes to the shared field and,
                    // when not blank, to the set.
                    _reportRequestId = requestId;
                    AddReportRequestId(requestId);

                }
                catch (OperationCanceledException)
                {
                    //DO nothing
                }
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
        }

        private async Task GetUnpaidNonAgentReport(FundingReportRequest _reportReq, CancellationToken token)
        {
            if (_reportReq != null)
            {
                FundingReportRequest fundNonAgentReportReq = new FundingReportRequest
                {
                    FleetId = _reportReq.FleetId,
                    FromDate = _reportReq.FromDate,
                    ToDate = _reportReq.ToDate,
                    ReportType = FundRequestReportType.UnpaidNonAgentReport
                };
                try
                {
                    string requestId = await VMService.DataService.AccountsServiceCoreAPI.FundingRequestReport(fundNonAgentReportReq, token);
                    // Same bookkeeping as in the other two calls.
                    _reportRequestId = requestId;
                    AddReportRequestId(requestId);

                }
                catch (OperationCanceledException)
                {
                    //DO nothing
                }
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
        }

        /// <summary>
        /// Called by the notification service for every queued response. Only a response whose id
        /// matches one of the stored request ids is handled.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            bool isOwnRequest = false;
            // A null response or a null id never matches anything.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId != null)
            {
                lock (_reportRequestIds)
                {
                    // Remove both tests for the id and consumes it, so a later response carrying
                    // the same id is ignored unless that id is added again.
                    isOwnRequest = _reportRequestIds.Remove(reportGenerationMessage.ResponseId);
                }
            }
            if (isOwnRequest)
            {
                // Success requires the response to report success and the file to exist on this
                // machine; any other outcome shows the failure alert.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                }
            }
        }

        private void AddReportRequestId(string requestId)
        {
            // Blank ids, including the null left by a cancelled call, are not stored, so no
            // response can match them.
            if (!string.IsNullOrWhiteSpace(requestId))
            {
                lock (_reportRequestIds)
                {
                    _reportRequestIds.Add(requestId);
                }
            }
        }

        protected override void Initialise()
        {
            CreateValidationRules();
            // The fleet search is limited to FleetType.Normal, and IsFundReq is set on the control
            // through the object initialiser once construction finishes.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, null, new SearchFleetRequest
            {
                FleetTypes = new List<FleetType> { FleetType.Normal }
            }, true, true, fetchIsActive: false)
            { IsFundReq = true };
            // Subscribes to every queue response; ReportCreated filters the responses by the
            // stored ids.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        #region Dispose

        public override void Cleanup()
        {
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            _printCommand = null;
            // Detached here so the notification service no longer calls into this view after
            // cleanup.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion

        #endregion

    }
}
