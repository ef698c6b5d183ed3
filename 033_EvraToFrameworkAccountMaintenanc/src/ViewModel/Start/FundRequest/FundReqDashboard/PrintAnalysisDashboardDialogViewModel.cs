/*
 * Collects a month-aligned date range, plus an identifier and a status passed in on navigation,
 * then queues an Excel report built from them. FromDate snaps to the first of its month and ToDate
 * to the last, and each setter pulls the other along when the range would invert. Refresh seeds
 * the state from a dictionary. PrintCommand validates the dates and then starts an async chain:
 * look up the report definition, fill its parameters, initiate the request, alert the user and
 * broadcast a message carrying the request id. Busy state and the cancellation token are managed
 * around the lookup.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using ReportLightTypes = EvraTo.Contracts.DtoClasses.ReportLightTypes;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDashboard
{
    public class PrintAnalysisDashboardDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the id returned by the last InitiateReportRequest call.
        /// </summary>
        private string _reportRequestId;
        private string _frdId;
        private DateTime? _fromDate;
        private DateTime? _toDate;        
        private RelayCommand _printCommand;       
        private string _statusId { get; set; }

        public DateTime? FromDate
        {
            get { return _fromDate; }

            set
            {
                // Drops the day and time, so 17 March at 14:30 becomes 1 March at midnight.
                if (value.HasValue)
                    value = new DateTime(value.Value.Year, value.Value.Month, 1);

                // Set reports whether the stored value changed, so the ToDate correction only runs
                // on a real change.
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    if (value.HasValue)
                    {
                        // Writes the backing field directly, as the end of the same month, so that
                        // the ToDate setter does not cascade back here; a null ToDate compares false
                        // and is left alone.
                        if (value > ToDate)
                        {
                            _toDate = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));
                            RaisePropertyChanged(() => ToDate);
                        }
                    }
                }
            }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }

            set
            {
                // DaysInMonth accounts for leap years, so 5 February 2024 becomes 29 February 2024
                // and 5 February 2023 becomes 28 February 2023.
                if (value.HasValue)
                    value = new DateTime(value.Value.Year, value.Value.Month, DateTime.DaysInMonth(value.Value.Year, value.Value.Month));

                if (Set(() => ToDate, ref _toDate, value))
                {
                    if (value.HasValue)
                    {
                        // Pulls FromDate down to the first of the same month, writing the field
                        // directly to avoid re-entering the FromDate setter; the change is raised
                        // by hand so the view updates.
                        if (value < FromDate)
                        {
                            _fromDate = new DateTime(value.Value.Year, value.Value.Month, 1);
                            RaisePropertyChanged(() => FromDate);
                        }
                    }
                }
            }
        }


        public RelayCommand PrintCommand
        {
            get
            {
                // Created lazily with no CanExecute, so the command is always enabled and
                // validation happens inside Print. Cleanup nulls the field, and a later read
                // builds a fresh command.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public PrintAnalysisDashboardDialogViewModel()
           : base("Print Analysis Dashboard",
               "Print Analysis Dashboard")
        {

        }

        protected override void Initialise()
        {
            // Rules are registered before the base initialisation runs.
            CreateValidationRules();

            base.Initialise();
        }

        protected override void Refresh(object parameter)
        {
            // A parameter that is not a dictionary skips seeding but still reaches base.Refresh.
            // Keys that are absent leave earlier values in place.
            if (parameter is Dictionary<string, object> sp)
            {
                if (sp.ContainsKey("FrdId"))
                {
                    _frdId = Convert.ToString(sp["FrdId"]);
                }
                if (sp.ContainsKey("FromDate"))
                {
                    // FromDate is applied before ToDate, so a passed ToDate earlier than FromDate
                    // pulls FromDate down to the start of its month.
                    FromDate = Convert.ToDateTime(sp["FromDate"]);
                }
                if (sp.ContainsKey("ToDate"))
                {
                    ToDate = Convert.ToDateTime(sp["ToDate"]);
                }
                if (sp.ContainsKey("StatusId"))
                {
                    _statusId = Convert.ToString(sp["StatusId"]);
                }

                // Refreshes the print command's enabled state after the fields change.
                RaiseCommandChanges();
            }

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_printCommand != null)
            {
                _printCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }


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

            // Returns an empty string rather than null when valid. Because the setters keep ToDate
            // on or after FromDate, the ordering message mainly guards values set some other way.
            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;

                if (ToDate == null)
                {
                    message = "To date is missing.";
                }

                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }

                return message;
            });
        }

        private void Print()
        {
            // The returned task is discarded, so Print returns at once while the lookup and
            // request continue in the background.
            if (Validate())
            {
                _ = PrintAnalysisDashboardReportAsync();
            }
        }

        private async Task PrintAnalysisDashboardReportAsync()
        {
            // Busy indication is counted, and it is paired with RemoveIsBusy in the finally block.
            AddIsBusy();
            // Swaps in a fresh cancellation token, which the report lookup uses.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.PrintAnalysisDashboardData), token);               
                await ExecuteReportRequestWithParameters(reportRequest);               
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs on success, on cancellation and on any other exception, so the busy count
                // is always decremented.
                RemoveIsBusy();
            }
        }

        private async Task ExecuteReportRequestWithParameters(ReportLight reportRequest)
        {
            // The user detail may be null, in which case the @UserId parameter receives null.
            var currentUser = VMService.SecurityService.UserLoginLogDetail;

            // The token is replaced again before the initiate call, so the initiate call uses a
            // token separate from the lookup's.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            if (reportRequest != null)
            { 
               // Overrides whatever format the stored definition carries.
               reportRequest.ReportFormat = ReportExportTypes.Excel;

               // Names are matched with Contains and each check is independent. A name containing
               // several tags therefore ends with the value of the last matching check, and names
               // matching none keep their stored values.
               foreach (ReportLightTypes.ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@FRD_ID"))
                    {
                        reportParameter.ValueToSet = new List<object>() { _frdId};
                    }
                    if (reportParameter.ParameterName.Contains("@UserId"))
                    {
                        reportParameter.ValueToSet = new List<object>() { currentUser?.UserId };
                    }
                    if (reportParameter.ParameterName.Contains("@StartDate"))
                    {
                        // FromDate and ToDate are passed as nullable values already aligned to
                        // month boundaries.
                        reportParameter.ValueToSet = new List<object>() { FromDate };
                    }
                    if (reportParameter.ParameterName.Contains("@EndDate"))
                    {
                        reportParameter.ValueToSet = new List<object>() { ToDate };
                    }
                    if (reportParameter.ParameterName.Contains("@sStatus"))
                    {
                        reportParameter.ValueToSet = new List<object>() { _statusId };
                    }
                }
                // The id is kept in the field and also checked right away to decide the outcome.
                _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                ReportRequestAlert(_reportRequestId);
            }
            else
            {
                // A missing report definition ends here, without initiating a request.
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                return;
            }
        }

        private void ReportRequestAlert(string reportRequestId)
        {
            // A null, empty or whitespace id counts as failure, and no queue message is sent.
            if (string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                return;
            }

            VMService.DialogService.AlertOnUI(MessageType.Attention, "Report print request has been queued for processing.");
            SendRequestMessenger(reportRequestId);
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // Asks for the file to be opened and a downloaded message to be shown once the request
            // completes.
            var customQueueRequest = new CustomQueueRequest();

            customQueueRequest.RequestId = reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.SuccessMessage = "Report generated successfully.";
            customQueueRequest.ShowFileDownloadedMessage = true;
            // Broadcast on the default messenger as an Added change, tagged with this view's
            // navigation context id.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Added, NavigationContext.ID));
        }


        public override void Cleanup()
        {
            // Releases the command, and a later PrintCommand read recreates it.
            _printCommand = null;
            base.Cleanup();
        }
    }
}
