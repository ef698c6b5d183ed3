/*
 * Collects a fleet name and a date range, validates them, and queues an Excel export of a report
 * for background processing. The print command checks the rules registered in Initialise, then
 * PrintAsync looks up the report definition by its key, fills its date and fleet parameters from
 * the bound properties and submits the request. A returned request id is broadcast through the
 * default Messenger so a listener can follow the queued download. Both service calls share one
 * cancellation token, and each is wrapped in its own busy marker pair.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class ObsaNexDataExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Holds the id returned by the latest submission and is overwritten on each print.
        /// </summary>
        private string _reportRequestId;
        private string _fleetName;
        private DateTime? _fromDate;
        private DateTime? _toDate;  

        #endregion

        #region Relay Commands
        private RelayCommand _printCommand;
        #endregion

        #region Properties
        public string FleetName
        {
            get { return _fleetName; }
            set
            {
                Set(() => FleetName, ref _fleetName, value);
            }
        }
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
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }
        #endregion

        #region Command Properties
        public RelayCommand PrintCommand
        {
            // Created on first access and cleared again in Cleanup.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }
        #endregion
        #region Constructors
        public ObsaNexDataExtractReportNavigationViewModel() : base("ObsaNex Data Extract", "ObsaNex Data Extract", null)
        {
            // Sample values so the designer shows filled fields; at run time the defaults come
            // from Initialise instead.
            if (IsInDesignMode)
            {
                FleetName = "Northwind Maritime Ltd.(HQ)";
                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Basic Initialisation steps
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            FleetName = "Northwind Maritime Ltd.(HQ)";
        }
        #endregion

        #region Private Methdods

        private void CreateValidationRules()
        {
            // Each rule returns an empty string when the value is valid.
            AddPropertyValidation(() => FromDate, () =>
            {
                string error = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    error = "From date is missing.";
                }

                return error;
            });

            // The checks run in sequence and later ones overwrite the error, so the last failing
            // check is the message shown.
            AddPropertyValidation(() => ToDate, () =>
            {
                string error = string.Empty;

                // The one-year limit uses calendar AddYears, so a From Date of 29 February maps to
                // 28 February of the next year.
                DateTime? toNextYearDate = null;
                if (FromDate.HasValue)
                    toNextYearDate = FromDate.Value.AddYears(1);

                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    error = "To date is missing.";
                }

                // Only the date parts are compared, so times picked on the same day never fail
                // this check.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                {
                    error = "To Date should be greater than or equal to From Date.";
                }

                // Because the comparison is >=, a To Date on the same day one year after the From
                // Date is rejected, while the day before passes.
                if (FromDate.HasValue && ToDate.HasValue && toNextYearDate.HasValue && ToDate.Value.Date >= toNextYearDate.Value.Date)
                {
                    error = "Selected From Date and To Date should not be more than one year";
                }

                return error;
            });

        }

        private void Print()
        {
            // PrintAsync is started without being awaited, so Print returns at once while the
            // lookup and submission continue.
            if (Validate())
            {
                var task = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            // The old token is released and a new one created, so each print gets its own token
            // for both service calls below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                // A cancelled lookup is swallowed and leaves reportRequest null, which leads to
                // the "No details found" warning.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ObsaNexDataExtract), token);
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

                foreach (var x in reportRequest.ReportParameters)
                {

                    // Matching uses Contains, so every parameter whose name includes this text
                    // receives the value. FromDate has a value here because Validate passed.
                    if (x.ParameterName.Contains("@dFromDate"))
                    {
                        // The time is dropped and the kind set to Unspecified, so only the
                        // calendar date is sent, wrapped in a one-item list.
                        x.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }
                    if (x.ParameterName.Contains("@dToDate"))
                    {
                        x.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                    }

                    if (x.ParameterName.Contains("@sFleet"))
                    {
                        x.ValueToSet = new List<object>() { FleetName };
                    }
                }

                AddIsBusy();
                try
                {
                    // An empty or whitespace id is treated as a failed submission below.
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
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
            }
        }

  
        private void SendRequestMessenger(string reportRequestId)
        {

            CustomQueueRequest customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            // The message is tagged Submit and carries this view's NavigationContext.ID, so
            // receivers can tie the queued download to this view.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Submit, NavigationContext.ID));
        }
        #endregion
        public override void Cleanup()
        {
            // The command reference is dropped before base cleanup; a later read of PrintCommand
            // builds a new one.
            _printCommand = null;
            base.Cleanup();
        }
    }
}
