/*
 * Validates a From/To date range, then looks up the stored Europe extract report definition and
 * sets its date parameters. It asks a shared service to queue the report as Excel and reports the
 * outcome in an alert. Initialise registers the two validation rules. PrintCommand runs Print,
 * which validates and then starts PrintAsync without awaiting it. A non-empty request id is
 * published through the default messenger as a queued request.
 */
using System;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Resource;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Screen that queues the TALVILIX Europe extract spreadsheet for a date range. Unlike the
    /// fleet extract, it has no fleet and no one-year limit.
    /// </summary>
    public class TALVILIXEuropeExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

       
        private DateTime? _fromDate;
        private DateTime? _toDate;

        //Used to store the reportId obtained after invoking InitiateReportRequest.
        private string _reportRequestId;
        #endregion
        #region Commands
        private RelayCommand _printCommand;
        #endregion
        #region Properties


        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion

        #region Constructor
        public TALVILIXEuropeExtractReportNavigationViewModel()
            : base("TALVILIX Europe Extract", "TALVILIX Europe Extract", null)
        {
            if (IsInDesignMode)
            {
                // Design-time sample range covering the last month, shown only in the designer.
                FromDate = DateTime.Now.AddMonths(-1);
                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region BaseNavigationViewModel Overrides
        protected override void Initialise()
        {
            CreateValidationRules();
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string message = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    message = "From date is missing.";
                }
                return message;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    message = "To date is missing.";
                }
                // Compares full DateTime values with the time of day included, so a To earlier on
                // the same day than From fails. No upper limit on the range length is checked.
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                return message;
            });
        }
        private void Print()
        {
            if (Validate())
            {
                // The task is neither awaited nor given a continuation here; PrintAsync shows its
                // own alerts.
                var print = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            // One busy period and one try block cover both service calls, so the indicator stays
            // on throughout. A cancellation at either call ends the method without any alert.
            AddIsBusy();

            // The previous token is released and a fresh one is made, and the same token is used
            // for the lookup and the queue request.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.TALVILIXEuropeExtract), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;
                    // Matching uses Contains, so any parameter whose name holds a marker gets that
                    // value. FromDate.Value and ToDate.Value are read without checks because
                    // validation has already required both.
                    foreach (ReportParameter report in reportRequest.ReportParameters)
                    {
                        if (report.ParameterName.Contains("@dFromDate"))
                        {
                            // Rebuilding from the date's ticks drops the time of day and sets the
                            // kind to Unspecified, so only the calendar date is sent.
                            report.ValueToSet = new List<Object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                        if (report.ParameterName.Contains("@dToDate"))
                        {
                            report.ValueToSet = new List<Object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }
                    }

                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                    // Here only a null or empty id counts as a failure; a whitespace-only id takes
                    // the success path.
                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Failure, "The request could not be completed. Please try again.");

                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Report print request has been queued for processing.");
                        SendRequestMessenger(_reportRequestId);

                    }

                }

                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Failure, "No details found");

                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Publishes an Add change for a queued request with this id, tagged with this screen's
        /// navigation context ID. The flags ask for the file to be opened and for a downloaded
        /// message to be shown.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var _requestQueueMessenger = new CustomQueueRequest
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully.",

            };
            Messenger.Default.Send(
                new EntityChangedMessage<CustomQueueRequest>(_requestQueueMessenger, ChangeTypes.Add,
                    this.NavigationContext.ID));
        }
        /// <summary>
        /// Only the lazily created command is dropped before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
