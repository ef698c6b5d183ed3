/*
 * Asks for one report date and, on Print, queues two Excel report requests: the plain and the
 * grouped HFM aged outstanding reports, both carrying that date. Print fetches both report
 * definitions in parallel under one cancellation token, then submits both in parallel with the
 * same token. The busy indicator is held across the whole sequence. DownloadReport fills the date
 * parameter, submits the request and shows its own alert, so one run produces one alert per
 * report, and each returned id is broadcast through the MvvmLight Messenger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Security.Principal;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using System.Threading;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class HFMAgedOutstandingDialogViewModel : BaseNavigationViewModel
    {
        private DateTime? _reportDate;

        public DateTime? ReportDate
        {
            get { return _reportDate; }
            set
            {
                Set(() => ReportDate, ref _reportDate, value);
            }
        }

        private RelayCommand _printCommand;
        
        public HFMAgedOutstandingDialogViewModel()
            : base("HFM Aged Outstanding", "HFM Aged Outstanding")
        {
        }

        /// <summary>
        /// Created lazily on first read; Cleanup drops it.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        /// <summary>
        /// Registers the date rule before the base initialisation runs.
        /// </summary>
        protected override async void Initialise()
        {
            AddValidationRule();
            base.Initialise();
        }

        private void AddValidationRule()
        {
            // The error text is an empty string rather than null when a date is present.
            AddPropertyValidation(() => ReportDate, () =>
            {
                string error = string.Empty;
                if(!ReportDate.HasValue && !ReportDate.HasValue)
                {
                    error = "Date is missing.";
                }
                return error;
            });
        }

        /// <summary>
        /// Both definition fetches must finish before any submission starts. A cancellation in
        /// either phase surfaces from Task.WhenAll as OperationCanceledException and is swallowed
        /// here. If the fetch phase is cancelled, nothing is submitted and no alert is shown.
        /// </summary>
        private async void Print()
        {
            if (Validate())
            {
                Task<ReportLight> exportResult = null;
                Task<ReportLight> exportResultGrouped = null;
                // Try to fetch with an initial cancellation token     
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var tasks = new[]
                    {
                        exportResult = PrintExport(token),
                        exportResultGrouped = PrintExportGrouped(token),
                    };

                    await Task.WhenAll(tasks);
                    // Both fetch tasks have completed by this point, so reading Result inside
                    // DownloadReport does not block.
                    await Task.WhenAll(new[] { DownloadReport(exportResult, token), DownloadReport(exportResultGrouped, token) });
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }


        private async Task<ReportLight> PrintExport(CancellationToken cancellationToken)
        {
            ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.HFMAgedOutstanding.GetKeyValue(), cancellationToken);
            return reportRequest;
        }

        private async Task<ReportLight> PrintExportGrouped(CancellationToken cancellationToken)
        {
            ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.HFMAgedOutstandingGrouped.GetKeyValue(), cancellationToken);
            return reportRequest;
        }

        /// <summary>
        /// Takes an already completed fetch task; a null definition leads to the "No details
        /// found." alert. A cancelled submission is caught here, leaves the id null, and ends in
        /// the error alert.
        /// </summary>
        private async Task DownloadReport(Task<ReportLight> reportRequest, CancellationToken cancellationToken)
        {
            string _reportRequestId = null;

            if (reportRequest != null && reportRequest.Result != null)
            {
                reportRequest.Result.ReportFormat = ReportExportTypes.Excel;
                foreach (var reportParameter in reportRequest.Result.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@ShortDateOutst"))
                    {
                        // The .Value reads rely on Validate having required ReportDate.
                        reportParameter.ValueToSet = new List<object> { new DateTime(ReportDate.Value.Year, ReportDate.Value.Month, ReportDate.Value.Day) };
                    }                   
                }

                // Try to fetch with an initial cancellation token                
               try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest.Result, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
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

        /// <summary>
        /// Broadcasts the queued id as an Added change scoped to this navigation context's ID. The
        /// message asks for the finished file to be opened and a success text to be shown.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            var requestMessage = new CustomQueueRequest();
            requestMessage.RequestId = _reportRequestId;
            requestMessage.OpenDownloadedFile = true;
            requestMessage.ShowFileDownloadedMessage = true;
            requestMessage.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(requestMessage, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Only the command reference is dropped here before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            base.Cleanup();
        }
    }
}
