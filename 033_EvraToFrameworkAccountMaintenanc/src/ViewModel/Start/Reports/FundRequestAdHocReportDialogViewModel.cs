/*
 * Lets the user pick one tanker fleet, or all fleets, and queue a fund request configuration
 * report on the server, then opens the generated file when a matching queue notification arrives.
 * Print checks the selection and starts PrintAsync. For a single fleet, PrintAsync first runs a
 * fleet validation call, then requests the report and keeps the returned request id in
 * _reportRequestId. ReportCreated is subscribed to the notification service in Initialise and
 * unsubscribed in Cleanup, and it compares each incoming response id against that stored id.
 * ShowFleetDetails separately loads the full tanker fleet list into AllFleetDetails.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class FundRequestAdHocReportDialogViewModel : BaseNavigationViewModel
    {
        #region Members
        /// <summary>
        /// Set to null before each report request and to the server's id on success; ReportCreated
        /// reacts only to notifications whose ResponseId equals it.
        /// </summary>
        private string _reportRequestId;
        private FleetVesselsListControlViewModel _fleetControl;
        private bool _isAllFleet;
        private RelayCommand _printCommand;
        private RelayCommand _showFleetDetailCommand;
        private List<Lookup> _allFleetDetails;
        /// <summary>
        /// Fleet id sent with the report request: the selected fleet's id, the literal "All" when
        /// IsAllFleet is set, or empty after validation rejects the fleet.
        /// </summary>
        private string _fleetId { get; set; }
        #endregion members
        #region Properties

        public FleetVesselsListControlViewModel FleetControl
        {
            get
            {
                return _fleetControl;
            }
            set
            {
                Set(() => FleetControl, ref _fleetControl, value);
            }
        }

        public bool IsAllFleet
        {
            get
            {
                return _isAllFleet;
            }
            set
            {
                // OnIsAllFleetChanged runs only when Set reports an actual change, so assigning
                // the current value again does nothing.
                if (Set(() => IsAllFleet, ref _isAllFleet, value))
                {
                    OnIsAllFleetChanged();
                }
            }
        }
        public List<Lookup> AllFleetDetails
        {
            get
            {
                return _allFleetDetails;
            }
            set
            {
                Set(() => AllFleetDetails, ref _allFleetDetails, value);
            }
        }
        #endregion Properties

        #region Commands

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public RelayCommand ShowFleetDetailCommand
        {
            get
            {
                return _showFleetDetailCommand ?? (_showFleetDetailCommand = new RelayCommand(ShowFleetDetails));
            }
        }

        #endregion Commands

        #region Constructors

        public FundRequestAdHocReportDialogViewModel()
            : base("Fund Request Configuration Report", "Fund Request Configuration Report")
        {
        }

        #endregion Constructors

        #region Methods

        #region Base Overrides

        protected override void Initialise()
        {

            // The picker is restricted to XXXTANKER fleets, the same filter ShowFleetDetails uses.
            FleetControl = new FleetVesselsListControlViewModel(NavigationContext, null,
                new SearchFleetRequest
                {
                    FleetTypes = new List<FleetType> { FleetType.XXXTANKER },
                }, true, true);
            FleetControl.IsFundReq = true;
            // Routes queue responses to ReportCreated. Cleanup removes the handler with a new
            // delegate, which works because delegates for the same method on the same instance
            // compare equal.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += new EventHandler<CustomQueueResponse>(ReportCreated);
            base.Initialise();
        }
        #endregion Base Overrides
        private void OnIsAllFleetChanged()
        {
            // Switching to all fleets clears any single fleet selection so the two choices don't
            // coexist; switching back leaves the lookup empty.
            if (IsAllFleet)
            {
                if (FleetControl.FleetLookup != null) FleetControl.FleetLookup.SelectedItem = null;
            }
        }

        private void Print()
        {
            // With all fleets selected, validation is skipped. Otherwise this view model and the
            // fleet control must both pass Validate. The returned task is not awaited, so Print
            // returns while the request runs.
            if (IsAllFleet || (this.Validate() && FleetControl != null && FleetControl.Validate()))
            {
                Task task = PrintAsync();
            }
        }

        private async Task PrintAsync()
        {
            //If select Fleet
            if (!IsAllFleet && !String.IsNullOrWhiteSpace(FleetControl.FleetId))
            {
                _fleetId = FleetControl.FleetId;
                // A false result empties _fleetId, so the check below skips the report request.
                bool result = await GetFundReqValidationMessageasync(_fleetId);
                if (!result)
                {
                    _fleetId = String.Empty;
                }
            }
            else if (IsAllFleet)
            {
                _fleetId = "All";
            }
            if (!String.IsNullOrWhiteSpace(_fleetId))
            {
                // The previous token is released before a fresh one is created and passed to the
                // report call.
                ReleaseCurrentCancelationToken();
               await GetFundReqConfigReport(_fleetId, CreateCurrentCancelationToken());
            }
        }

        private async Task<bool> GetFundReqValidationMessageasync(string fleetId)
        {
            // Starts as true, so a cancelled call, or a response without a message, lets the
            // report go ahead.
            bool result = true;
            FundReqGenerateRequest request = new FundReqGenerateRequest
            {
                FleetId = fleetId,
                IsFRConfig = true
            };
            FRValidationResponse validationError = null;
            AddIsBusy();
            try
            {
                // This call creates its own token, and PrintAsync then releases it and creates
                // another for the report request.
                validationError = await VMService.DataService.SSFinanceAPI.FundReqFleetValidation(request, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
                if (validationError != null && !String.IsNullOrEmpty(validationError.ValidationMessage))
                {
                    // Example: an Errors response with IsOverrideCur true is accepted without a
                    // message. An Errors response without the override, or any other type that
                    // carries a message, shows the message and blocks the report.
                    if (EnumsHelper.GetKeyValue(FundRequestValidationType.Errors) == validationError.ValidationType)
                    {
                        if (!validationError.IsOverrideCur)
                        {
                            VMService.DialogService.Alert(validationError.ValidationMessage);
                            result = false;
                        }
                        else
                        {
                            result = true;
                        }
                    }
                    else
                    {
                        VMService.DialogService.Alert(validationError.ValidationMessage);
                        result = false;
                    }
                }
            }
            return result;
        }

        private async Task GetFundReqConfigReport(string _reportFleetIdReq, CancellationToken token)
        {
            _reportRequestId = null;
            AddIsBusy();
            try
            {
                // The id is cleared before the call, so a cancelled call leaves it null and the
                // failure message is shown.
                _reportRequestId = await VMService.DataService.SSFinanceAPI.GetFundRequestConfigReport(_reportFleetIdReq, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or whitespace-only id counts as failure, which covers cancellation and an
            // empty server reply.
            if (!String.IsNullOrWhiteSpace(_reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information,
                    "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "The request could not be completed. Please try again.");
            }
        }
        #endregion Methods
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Notifications for other requests are ignored. On a match, Process.Start opens the
            // file with the application the shell associates with it.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // A success flag is not enough on its own; if the file is missing on disk, the
                // failure warning is shown.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Information,
                    "Report generated successfully.");
                }else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Failed to generate report.");
                }
            }
        }
        #region ShowFleetDetails
        /// <summary>
        /// Command handler. The busy indicator is removed in finally even when the lookup call is
        /// cancelled.
        /// </summary>
        private async void ShowFleetDetails()
        {
            SearchFleetRequest searchRequest = new SearchFleetRequest
            {
                FleetTypes = new List<FleetType> { FleetType.XXXTANKER },
                SearchText = "%%",
            };
            AddIsBusy();
            try
            {                
                // Uses the current token rather than creating one, so releasing that token in
                // PrintAsync can also affect this lookup. On cancellation, the previous list stays
                // in place.
                AllFleetDetails = await VMService.DataService.VesselServiceCoreAPI.GetFleetLookup(searchRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion
        /// <summary>
        /// Releases the fleet control and the lookup list and drops the print command. It also
        /// unsubscribes from notifications so the service no longer holds this instance, before the
        /// base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_fleetControl != null)
            {
                _fleetControl.Cleanup();
                _fleetControl = null;
            }
            if(_allFleetDetails != null)
            {
                _allFleetDetails.Clear();
                _allFleetDetails = null;
            }
            _printCommand = null;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= new EventHandler<CustomQueueResponse>(ReportCreated);
            base.Cleanup();
        }
    }
}
