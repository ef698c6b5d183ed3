/*
 * Queues a vessel spend report for a chosen fleet and date range on the accounts service, and
 * opens the generated file when the matching queue notification arrives. Initialise builds the
 * fleet selector and registers the date rules. Print validates both this model and the fleet
 * selector before PrintReportAsync sends the request and keeps the returned id. ReportCreated is
 * attached in the constructor and detached in Cleanup, and it compares each incoming response with
 * that id.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{

    /// <summary>  
    /// WelnorelVesselSpentReportViewModel  
    /// </summary>  
    public class WelnorelVesselSpentReportViewModel : BaseNavigationViewModel
    {

        #region Variables
        private FleetVesselsListControlViewModel _accountsFleetControl;

        private DateTime? _fromDate;
        private DateTime? _toDate;

        private RelayCommand _printCommand;

        /// <summary>
        /// Id of the last queued request, cleared before each send; ReportCreated acts only on a
        /// response that carries this id.
        /// </summary>
        private string _reportRequestId { get; set; }
        #endregion


        #region Properties
        public FleetVesselsListControlViewModel AccountsFleetControl
        {
            get { return _accountsFleetControl; }
            set { Set(() => AccountsFleetControl, ref _accountsFleetControl, value); }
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
        #endregion

        #region Constructor

        /// <summary>  
        /// WelnorelVesselSpentReportViewModel constructor  
        /// </summary>  
        public WelnorelVesselSpentReportViewModel()
            : base("Welnorel Vessels Report", "Welnorel Vessels Report", null)
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }
        #endregion


        #region Commands
        /// <summary>  
        /// PrintCommand  
        /// </summary>  
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Private Methods
        protected override void Initialise()
        {
            // The change callback re-evaluates command state whenever the fleet selection changes,
            // and the search request asks for all fleets.
            AccountsFleetControl =
                new FleetVesselsListControlViewModel(
                    NavigationContext,
                    (a) =>
                    {
                        RaiseCommandChanges();
                    }, new SearchFleetRequest() { SearchRequestType = SearchFleetRequestType.All }, true, false, true);

            AddValidationRules();
            base.Initialise();
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => FromDate,
                () =>
                {
                    string result = string.Empty;
                    // Only requires a value; the ordering check is done in the ToDate rule.
                    if (!FromDate.HasValue && !FromDate.HasValue)
                    {
                        result = "From date is missing.";
                    }
                    return result;
                });

            AddPropertyValidation(() => ToDate,
           () =>
           {
               string result = string.Empty;
               // ToDate is required and must be strictly later than FromDate. The comparison uses
               // full date and time values, so two equal values are rejected, e.g. both at
               // midnight on the same day.
               if (!ToDate.HasValue && !ToDate.HasValue)
               {
                   result = "To date is missing.";
               }
               else if (FromDate.HasValue && ToDate.HasValue && ToDate <= FromDate)
               {
                   result = "To Date cannot be less than or equal to From date.";
               }
               return result;
           });
        }

        /// <summary>
        /// RelayCommand takes an Action, so the handler is async void and awaits the send. The
        /// report is sent only when this model's rules and the fleet selector's own validation both
        /// pass.
        /// </summary>
        private async void Print()
        {
            if (Validate() && AccountsFleetControl.Validate())
            {

                await PrintReportAsync();

            }
        }

        /// <summary>  
        /// PrintReportAsync  
        /// </summary>  
        /// <returns></returns>  
        private async Task PrintReportAsync()
        {
            ReleaseCurrentCancelationToken();
            // The token passed to the service call comes from the base class, replaced here for
            // this request.
            CancellationToken token = CreateCurrentCancelationToken();

            WelnorelVesselsReportRequest request = new WelnorelVesselsReportRequest();

            request.FleetId = AccountsFleetControl.FleetId;
            // The dates are sent as they are, including any time of day.
            request.FromDate = FromDate;
            request.ToDate = ToDate;
            AddIsBusy();
            // Cleared first, so a cancelled or failed call leaves no id; that produces the error
            // alert below and stops an older response from matching.
            _reportRequestId = null;
            try
            {
                _reportRequestId = await VMService.DataService.AccountsServiceCoreAPI.GenerateWelnorelVesselsSpentReport(request, token);
            }
            catch (OperationCanceledException)
            {
                // Operation Cancelled  
            }
            finally
            {
                RemoveIsBusy();
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }

        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // All three conditions must hold; a response to another request, or a file that does
            // not exist, is ignored without any message.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId && File.Exists(reportGenerationMessage.FilePath))
            {
                Process.Start(reportGenerationMessage.FilePath);
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report generated successfully.");
            }
        }

        #endregion


        #region Cleanup
        /// <summary>  
        /// Cleanup  
        /// </summary>  
        public override void Cleanup()
        {
            // Cleans up the fleet selector, detaches the queue handler so the service stops
            // calling ReportCreated, and drops the cached command.
            if (_accountsFleetControl != null)
            {
                _accountsFleetControl.Cleanup();
                _accountsFleetControl = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            _printCommand = null;
            base.Cleanup();
        }

        #endregion


    }

}
