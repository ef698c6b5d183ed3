/*
 * Adds crew service entries to an active lineup chosen for a vessel. RefreshAsync reads the vessel
 * id, the crew details and a callback from a parameter dictionary, and loads active lineups only
 * when there is crew to add. Choosing a lineup re-evaluates SaveCommand, which needs loaded
 * lineups and a selection. Save sends the crew details with the lineup id; on success it passes
 * the crew SETIds to the callback, alerts and closes, and otherwise shows an error alert.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    /// <summary>
    /// ViewModel to select lineup
    /// </summary>
    public class AddCrewsToLineUpViewModel : BaseNavigationViewModel
    {
        #region Variables
        /// <summary>
        /// The crew entries being added; they are used both in the save request and for the SETIds
        /// passed back to the caller.
        /// </summary>
        private List<CrewServiceDetails> _lineupServiceRequest;
        private string _vesselId;
        private Action<List<string>> _onExecuteSave;
        private List<CrewLineupLightViewModel> _lineupDetails;
        private CrewLineupLightViewModel _selectedLineup;
        #endregion
        #region Properties
        public List<CrewLineupLightViewModel> LineupDetails
        {
            get
            {
                return _lineupDetails;
            }
            set
            {
                Set(() => LineupDetails, ref _lineupDetails, value);
            }
        }
        public CrewLineupLightViewModel SelectedLineup
        {
            get
            {
                return _selectedLineup;
            }
            set
            {
                Set(() => SelectedLineup, ref _selectedLineup, value);
                // Raised after Set so that CanSave sees the new selection.
                RaiseCommandChanges();
            }
        }
        #endregion
        #region Relay Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion
        #region Public methods
        public AddCrewsToLineUpViewModel()
            : base("Add to Lineup", "Add to Lineup", null)
        {

        }
        public override async Task RefreshAsync(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                // All three keys must be present: the Dictionary indexer throws
                // KeyNotFoundException for a missing key, and ToString throws if the VesselId
                // value is null.
                _vesselId = parameters["VesselId"].ToString();
                _lineupServiceRequest = parameters["CrewServiceLineupRequest"] as List<CrewServiceDetails>;
                _onExecuteSave = parameters["Action"] as Action<List<string>>;
            }
            // With no crew to add, LineupDetails stays unset and CanSave stays false.
            if (_lineupServiceRequest != null && _lineupServiceRequest.Any())
            {
                await GetLineupDetails();
            }

        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #endregion


        #region Private methods

        public async Task GetLineupDetails()
        {
            List<EvraTo.Contracts.DtoClasses.CrewLineupLight> data = null;
            EvraTo.Contracts.Custom.Crew.CrewLineupSearchRequest crewLineupSearchRequest = new CrewLineupSearchRequest()
            {
                VesselId = _vesselId,
                StatusFilter = StatusFilter.Active
            };

            AddIsBusy();

            try
            {
                // A cancelled call leaves data null; the finally block clears the busy state
                // either way.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewVesselLineup(crewLineupSearchRequest, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An empty or null result leaves LineupDetails as it was.
            if (data != null && data.Any())
            {
                LineupDetails = data.Select(x => new CrewLineupLightViewModel(x, NavigationContext)).ToList();
            }

        }

        /// <summary>
        /// RelayCommand takes a plain Action, so the save task is awaited inside an async void
        /// method.
        /// </summary>
        private async void Save()
        {
            await AddCrewsToLineupAsync();
        }

        public bool CanSave()
        {
            return LineupDetails != null && LineupDetails.Any() && SelectedLineup != null;
        }

        ///<summary>
        /// To Save lineup details and foctch setId
        /// </summary>
        private async Task AddCrewsToLineupAsync()
        {
            bool success = false;
            // If there is no crew, no selection or a blank LineupId, nothing is sent and no alert
            // is shown.
            if (_lineupServiceRequest != null && _lineupServiceRequest.Any() && _selectedLineup != null && !string.IsNullOrWhiteSpace(_selectedLineup.LineupId))
            {
                EvraTo.Framework.Common.Model.Crew.CrewServiceLineupRequest request =
                    new EvraTo.Framework.Common.Model.Crew.CrewServiceLineupRequest()
                    {
                        CrewServiceDetails = _lineupServiceRequest,
                        LineupId = _selectedLineup.LineupId
                    };

                AddIsBusy();
                try
                {
                    // A cancelled save leaves success false, so the failure alert is shown.
                    success = await VMService.DataService.SSCrewingAPI.SaveCrewForLineup(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // If data is saved in lineup, close form and remove crew from recommended list
                if (success)
                {
                    if (_onExecuteSave != null && _lineupServiceRequest != null && _lineupServiceRequest.Any())
                    {
                        // The callback gets the SETIds in the same order as the crew entries; two
                        // entries give a two-item list.
                        _onExecuteSave(_lineupServiceRequest.Select(x => x.SETId).ToList());
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Success! Crew(s) added to the Lineup.");
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failure! Crew(s) not added to the Lineup.");
                }
            }
        }
        #endregion
        #region Base methods
        public override void Cleanup()
        {
            _saveCommand = null;
            _lineupServiceRequest = null;
            if (LineupDetails != null)
            {
                // Cleared before being nulled through the setter, so any holder of the old list
                // sees it emptied.
                LineupDetails.Clear();
                LineupDetails = null;
            }
            if (SelectedLineup != null)
            {
                SelectedLineup.Cleanup();
                // This setter calls RaiseCommandChanges; because _saveCommand was set to null
                // above, the null check there skips the command.
                SelectedLineup = null;
            }

        }
        #endregion

    }
}
