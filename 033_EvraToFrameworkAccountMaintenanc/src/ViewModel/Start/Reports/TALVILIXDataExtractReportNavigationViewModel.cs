/*
 * Collects a fleet and a From/To date range and validates them. It then looks up a stored report
 * definition, fills in its date and fleet parameters, and asks a shared service to queue it as
 * Excel. Initialise registers the validation rules and loads the fleet list. PrintCommand runs
 * Print, which validates and then starts PrintAsync. When the service returns a request id,
 * PrintAsync shows a success alert and publishes that id through the default messenger. A
 * cancellation at either service call is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Contracts.Common;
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
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Screen that queues the TALVILIX data-extract report for one fleet over a date range of at
    /// most one year; the spreadsheet is downloaded later through the request queue.
    /// </summary>
    public class TALVILIXDataExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        //Used to store the reportId obtained after invoking InitiateReportRequest.
        private string _reportRequestId;
        private List<Lookup> _fleetList;
        private Lookup _selectedFleet;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        #endregion
        #region Commands
        private RelayCommand _printCommand;
        #endregion
        #region Properties

        public List<Lookup> FleetList
        {
            get { return _fleetList; }
            set { Set(() => FleetList, ref _fleetList, value); }
        }

        public Lookup SelectedFleet
        {
            get { return _selectedFleet; }
            set { Set(() => SelectedFleet, ref _selectedFleet, value); }
        }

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
        public TALVILIXDataExtractReportNavigationViewModel()
            : base("TALVILIX Data Extract", "TALVILIX Data Extract", null)
        {
            // Design-time sample data only, so the designer shows the four fleets with the first
            // one selected.
            if (IsInDesignMode)
            {
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
                FleetList = new List<Lookup>();
                FleetList.Add(new Lookup { Identifier = "1", Description = "TALVILIX Australia" });
                FleetList.Add(new Lookup { Identifier = "2", Description = "TALVILIX Boston" });
                FleetList.Add(new Lookup { Identifier = "3", Description = "TALVILIX CANADA" });
                FleetList.Add(new Lookup { Identifier = "4", Description = "TALVILIX Europe" });
                SelectedFleet = FleetList.FirstOrDefault();
            }
        }
        #endregion

        #region BaseNavigationViewModel Overrides
        /// <summary>
        /// Rules are registered before any input, so Validate in Print sees them. At run time no
        /// fleet is preselected, so the fleet rule fails until the user picks one.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            FleetList = new List<Lookup>();
            FleetList.Add(new Lookup { Identifier = "1", Description = "TALVILIX Australia" });
            FleetList.Add(new Lookup { Identifier = "2", Description = "TALVILIX Boston" });
            FleetList.Add(new Lookup { Identifier = "3", Description = "TALVILIX CANADA" });
            FleetList.Add(new Lookup { Identifier = "4", Description = "TALVILIX Europe" });
        }

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when the value is valid and a message otherwise.
            AddPropertyValidation(() => SelectedFleet, () => {
                string message = string.Empty;
                if (SelectedFleet == null)
                {
                    message = "Fleet is missing.";
                }
                return message;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                string message = string.Empty;
                if (!FromDate.HasValue&&!FromDate.HasValue)
                {
                    message = "From date is missing.";
                }
                return message;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;
                // maxDate keeps its default value when FromDate is missing, but the one-year check
                // below also requires FromDate, so it never applies then.
                DateTime? maxDate = new DateTime();
                if (FromDate.HasValue)
                {
                    maxDate = FromDate.Value.AddYears(1);
                }
                // The checks run in order and each later match overwrites the message, so the last
                // failing check decides the message shown.
                if (!ToDate.HasValue&&!ToDate.HasValue)
                {
                    message = "To date is missing.";
                }
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                // Compares dates only, ignoring the time of day, and the limit is exclusive: with
                // From on day D, a To of D plus one year is rejected, while the day before passes.
                if (FromDate.HasValue && ToDate.HasValue && maxDate.HasValue && ToDate.Value.Date >= maxDate.Value.Date)
                {
                    message = "Selected From Date and To Date should not be more than one year";
                }
                return message;
            });
        }
        /// <summary>
        /// The task is started and not awaited (fire and forget); PrintAsync shows its own alerts,
        /// and any error that escapes it is reported by the continuation.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                // Only a faulted task reaches this continuation; a cancellation is caught inside
                // PrintAsync and never gets here.
                var print = PrintAsync().ContinueWith(t =>
                {
                    var error = t.Exception;
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Failure, "The request could not be completed. Please try again.");
                }, TaskContinuationOptions.OnlyOnFaulted);
            }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();

            // The previous token is released and a new one is made. This single token is passed to
            // both service calls below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            { 
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.TALVILIXDataExtract), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Busy is cleared between the two calls while the parameters are filled, and set
                // again before the second call.
                RemoveIsBusy();
            }

            // Null also results when the lookup was cancelled, so in that case the user sees "No
            // details found".
            if (reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.Excel;

                // Matching uses Contains, so any parameter whose name holds a marker gets that
                // value, and a parameter matching none keeps its existing value. FromDate, ToDate
                // and SelectedFleet are used without null checks because validation has already
                // required them.
                foreach (ReportParameter report in reportRequest.ReportParameters)
                {
                    if (report.ParameterName.Contains("@dFromDate"))
                    {
                        // Rebuilding from the date's ticks drops the time of day and sets the kind
                        // to Unspecified, so only the calendar date is sent.
                        report.ValueToSet = new List<Object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (report.ParameterName.Contains("@dToDate"))
                    {
                        report.ValueToSet = new List<Object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (report.ParameterName.Contains("@sFleet"))
                    {
                        // The fleet's Description, not its Identifier, is passed as the parameter
                        // value.
                        report.ValueToSet = new List<Object> { SelectedFleet.Description };
                    }
                }

                AddIsBusy();

                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null, empty or whitespace-only id counts as a failure.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Failure, "The request could not be completed. Please try again.");
                }
            }

            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Failure, "No details found");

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
        /// Clears and drops the fleet list and the selection before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            if (FleetList != null)
            {
                FleetList.Clear();
                FleetList = null;
            }
            SelectedFleet = null;
            base.Cleanup();
        }
        #endregion

    }
}
