/*
 * Lets the user pick a revaluation date and queues the entities-not-revalued report for that date
 * as an XSL export. Initialise adds the required-date rule and defaults the date to the last day
 * of the previous month. Print validates, then starts PrintExport, which loads the report
 * definition by file name, writes the date into the matching parameter and submits the definition
 * to the shared report API; each of the two calls runs under its own cancellation token and busy
 * mark. A returned request id is announced and broadcast through the messenger, and an empty
 * result or a missing definition shows a warning.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntitiesNotRevaluedViewModel : BaseNavigationViewModel
    {
        private DateTime? _revalDate;
        private RelayCommand _printCommand;

        public DateTime? RevalDate
        {
            get { return _revalDate; }
            set { Set(() => RevalDate, ref _revalDate, value); }
        }

        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        public EntitiesNotRevaluedViewModel() : base("Entities Not Revalued", "Entities Not Revalued")
        {
        }

        protected override void Initialise()
        {
            CreateValidationRules();
            var today = DateTime.Today;
            // The first day of the current month minus one day is the last day of the previous
            // month; e.g. on any day of a month that follows a 31-day month, the default is day 31
            // of that earlier month.
            RevalDate = new DateTime(today.Year, today.Month, 1).AddDays(-1);
        }

        private void CreateValidationRules()
        {
            // Returns an empty string when a date is set and a message when it is null.
            AddPropertyValidation(() => RevalDate, () => RevalDate == null ? "Revaluation date is missing." : string.Empty);
        }

        public void Print()
        {
            if (Validate())
            {
                // Not awaited, so Print returns before the report is requested, and nothing is
                // started when validation fails.
                Task task1 = PrintExport();
            }
        }

        private async Task PrintExport()
        {
            string reportRequestId = null;
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // A cancelled fetch is caught and leaves reportRequest null, which ends in the "No
                // details found" warning.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityRevalProblemReport), token);
            }
            catch (System.OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if(reportRequest != null)
            {
                reportRequest.ReportFormat = ReportExportTypes.XSL;
                // Names are matched with Contains, so every parameter whose name includes
                // @LastRevalDate gets the date; other parameters are submitted unchanged.
                foreach (var param in reportRequest.ReportParameters)
                {
                    if (param.ParameterName.Contains("@LastRevalDate"))
                    {
                        // Rebuilt from year, month and day, which drops any time of day held in
                        // RevalDate.
                        param.ValueToSet = new System.Collections.Generic.List<object>() { new DateTime(RevalDate.Value.Year, RevalDate.Value.Month, RevalDate.Value.Day) };
                    }
                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // The submit call gets a new token after the one used for the fetch is released,
                // so each call has its own token.
                CancellationToken token1 = CreateCurrentCancelationToken();
                try
                {
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (System.OperationCanceledException)
                {
                    //Do nothing
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled or empty submit leaves the id null or blank and shows the retry
                // warning instead.
                if (!string.IsNullOrWhiteSpace(reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                    SendRequestMessenger(reportRequestId);

                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
            }
        }

        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            // Broadcast as an Add change tagged with this screen's NavigationContext.ID, with
            // flags set to open the downloaded file and show the success message.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));

        }

        public override void Cleanup()
        {
            _printCommand = null;

            base.Cleanup();
        }
    }
}
