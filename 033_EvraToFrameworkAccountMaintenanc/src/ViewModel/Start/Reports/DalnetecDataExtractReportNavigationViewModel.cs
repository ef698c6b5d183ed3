/*
 * Collects a fleet name and a from/to date range, checks them, and queues an Excel export of the
 * Dalnetec data extract report. Print runs the registered validation rules and, if they pass,
 * starts PrintAsync. PrintAsync fetches the report definition, fills its date and fleet
 * parameters, submits it and alerts the user. A non-blank request ID is then broadcast through the
 * MVVM Light messenger. Both awaited calls share the base class's busy counter and cancellation
 * token.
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
    public class DalnetecDataExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Instance Fields
        /// <summary>
        /// Request ID from the latest InitiateReportRequest call; PrintAsync tests it for blank to
        /// pick the success or error alert.
        /// </summary>
        private string _reportRequestId;
        private string _fleetName;
        public string FleetName
        {
            get { return _fleetName; }
            set
            {
                Set(() => FleetName, ref _fleetName, value);
            }
        }
        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }
        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }
        /// <summary>
        /// Built on first read and then reused; Cleanup clears it, so a later read builds a new
        /// command.
        /// </summary>
        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        #endregion

        #region Constructors
        public DalnetecDataExtractReportNavigationViewModel()
           : base("Dalnetec Data Extract", "Dalnetec Data Extract", null)
        {
            // Inside the designer, sample values are filled in so the view has data to show.
            if (IsInDesignMode)
            {
                FleetName = "DALNETEC GALTABEX";
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }

        protected override void Initialise()
        {
            // Rules go in before the fleet is set; no rule is added here for the fleet, only for
            // the two dates.
            CreateValidationRules();
            FleetName = "DALNETEC GALTABEX";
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
                // maxDate is an exclusive upper limit one year after FromDate. Example: a FromDate
                // on the 10th of a month gives a limit of the 10th of that month a year later, so
                // a ToDate of the 9th passes and the 10th fails.
                DateTime? maxDate = ToDate;
                if (FromDate.HasValue)
                {
                    maxDate = FromDate.Value.AddYears(1).Date;
                }
                // Each later match overwrites error. A missing date skips both range checks,
                // because they need both values.
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    error = "To date is missing.";
                }

                // Only the date parts are compared, so any time of day is ignored.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                if (FromDate.HasValue && ToDate.HasValue && maxDate.HasValue && ToDate.Value.Date >= maxDate.Value.Date)
                {
                    error = "Selected From Date and To Date should not be more than one year";
                }
                return error;
            });
        }
        #endregion

        #region Private Methods

        private void Print()
        {
            // The task is not awaited, so the command returns at once and PrintAsync reports its
            // own outcome through alerts.
            if (Validate())
            {
                var t = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            // Cancels any earlier run's token and makes a fresh one, shared by both service calls
            // below.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // A cancellation is swallowed and leaves reportRequest null, which ends in the No
                // details found alert.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.DalnetecDataExtract), token);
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

                // Names are matched by substring, so a parameter only has to contain the tag; each
                // match gets a one-element list.
                foreach (var param in reportRequest.ReportParameters)
                {
                    if (param.ParameterName.Contains("@dFromDate"))
                    {
                        // Rebuilding from the ticks of .Date drops the time and sets the kind to
                        // Unspecified, so a plain calendar date is sent.
                        param.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (param.ParameterName.Contains("@dToDate"))
                    {
                        param.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (param.ParameterName.Contains("@sFleet"))
                    {
                        param.ValueToSet = new List<object>() { FleetName };
                    }
                }
                // Busy is raised again because the first busy section already ended in its finally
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

        /// <summary>
        /// Wraps the ID in a CustomQueueRequest that asks for the downloaded file to be opened and
        /// a message shown. It is sent on the default messenger as an Update tagged with this
        /// view's navigation ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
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
            // Only the cached command is dropped here before base cleanup.
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
