/*
 * Collects a from/to date range, checks it, and queues an Excel export of the Saga data extract
 * report. Print runs the validation rules and starts PrintAsync, which fetches the report
 * definition and fills its two date parameters. It then submits the request and alerts the user. A
 * non-blank request ID is broadcast on the MVVM Light messenger for the queued result. Busy state
 * and the cancellation token come from the base class and cover both awaited calls.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class SagaDataExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Instance Fields
        private DateTime? _fromDate;
        private DateTime? _toDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        /// <summary>
        /// Request ID from the latest submission; a blank value after submission means the request
        /// failed.
        /// </summary>
        private string _reportRequestId { get; set; }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created lazily on first read; Cleanup nulls it so it is rebuilt if needed again.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        #endregion

        #region Constructors
        public SagaDataExtractReportNavigationViewModel()
           : base("Saga Data Extract", "Saga Data Extract", null)
        {
            // In the designer both dates are set to now so the view has sample values.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        protected override void Initialise()
        {
            // Only the date rules are registered; this report takes no fleet, and the range has no
            // upper limit on length.
            CreateValidationRules();
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                var error = string.Empty;
                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    error = "From date is missing.";
                }
                return error;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var error = string.Empty;

                // Each later match overwrites error; the order check needs both dates, so a
                // missing date keeps the missing message.
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    error = "To date is missing.";
                }

                // The full DateTime values are compared, time included. Example: a From at 14:00
                // and a To at 09:00 on the same day fail here.
                if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }
                return error;
            });
        }
        #endregion

        #region Private Methods

        private void Print()
        {
            // The task is not awaited; PrintAsync runs on and shows its own alerts.
            if (Validate())
            {
                var t = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            // Any earlier run's token is cancelled and a new one is created for both service
            // calls.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // If this call is cancelled, reportRequest stays null and the user sees No details
                // found.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.SagaDataExtract), token);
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
                reportRequest.ReportFormat = ReportExportTypes.Excel;

                // Parameters are matched by substring of their names; each match gets a
                // one-element list with the date.
                foreach (var param in reportRequest.ReportParameters)
                {
                    if (param.ParameterName.Contains("@dFromDate"))
                    {
                        // .Date clears the time of day but keeps the Kind of the stored value.
                        param.ValueToSet = new List<object>() { FromDate.Value.Date };
                    }
                    if (param.ParameterName.Contains("@dToDate"))
                    {
                        param.ValueToSet = new List<object>() { ToDate.Value.Date };
                    }
                }
                // Busy is raised again because the lookup's busy section ended in its finally
                // block.
                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // Asks the listener to open the downloaded file and show a message, and tags the
            // message with this view's navigation ID.
            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(
                    new EvraTo.Framework.Common.Messaging.EntityChangedMessage<CustomQueueRequest>(
                        customQueueRequest,
                        EvraTo.Framework.Common.Messaging.ChangeTypes.Update,
                        NavigationContext.ID));
        }

        public override void Cleanup()
        {
            // Only the cached command is dropped before the base class cleans up.
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
