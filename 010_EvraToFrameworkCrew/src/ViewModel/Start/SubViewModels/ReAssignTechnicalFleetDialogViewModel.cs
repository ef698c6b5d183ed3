/*
 * Lets the user reassign a set of crew to a technical fleet. RefreshAsync reads a crew navigation
 * parameter and a result callback from a dictionary, then loads office and fleet details and keeps
 * only entries with a fleet id. Save checks that crew ids exist and starts SaveAsync on a new
 * cancellation token. SaveAsync sends the crew ids and the selected fleet id to the reassign
 * service. On success it passes the fleet description to the callback, alerts and closes; on
 * failure it alerts and leaves the dialog open.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.CMPDashboard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    /// <summary>
    /// This class contains properties that the main View can data bind to.
    /// </summary>
    public class ReAssignTechnicalFleetDialogViewModel : BaseNavigationViewModel
    {
        #region * Private Fields *

        /// <summary>
        /// Holds a CrewNavParam taken from the SelectedCrewList key; its CrewIds drive CanSave and
        /// the save call.
        /// </summary>
        private CrewNavParam _parameter;

        /// <summary>
        /// Callback from RefreshAsync, called after a successful save with true and the fleet
        /// description.
        /// </summary>
        private Action<Boolean, string> _updateSelectedCrewDetails;
        /// <summary>
        /// Fleet entries whose FleetId is not blank; null when the load found none.
        /// </summary>
        private List<CMPTechnicalOfficeFleetDetail> _technicalFleetDetails;

        private CMPTechnicalOfficeFleetDetail _selectedTechnicalFleet;

        private RelayCommand _saveCommand;

        public List<CMPTechnicalOfficeFleetDetail> TechnicalFleetDetails
        {
            get { return _technicalFleetDetails; }
            set { Set(() => TechnicalFleetDetails, ref _technicalFleetDetails, value); }
        }
        /// <summary>
        /// The command state is refreshed only on an actual change, although CanSave does not read
        /// the fleet.
        /// </summary>
        public CMPTechnicalOfficeFleetDetail SelectedTechnicalFleet
        {
            get { return _selectedTechnicalFleet; }
            set
            {
                if (Set(() => SelectedTechnicalFleet, ref _selectedTechnicalFleet, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        #endregion * Private Fields *

        #region * Public Properties *

        /// <summary>
        /// Gets the Save command
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access; until then RaiseCommandChanges skips it.
                return _saveCommand ??
                               (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion * Public Properties *

        #region * Constructors & Destructor *

        /// <summary>
        /// Constructor
        /// </summary>
        public ReAssignTechnicalFleetDialogViewModel() :
            base("Reassign Fleet", "Reassign Fleet", new ResourceIcon(String.Empty))
        {
            // be careful in design mode
            if (IsInDesignMode)
            {
                // Hooks a design-time navigation context so the designer has a context without
                // live services.
                HookContext(NavigationContext.DesignContext());
            }
        }

        #endregion * Constructors & Destructor *

        #region * Overrides *

        #region * Refresh *

        /// <summary>
        /// Refreshes the current view
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // A dictionary must carry the SelectedCrewList and Action keys, or the lookup or cast
            // throws; any other parameter keeps the previous values and still loads fleets.
            Dictionary<string, object> param = parameter as Dictionary<string, object>;
            if (param != null)
            {
                this._parameter = (CrewNavParam)param["SelectedCrewList"];
                this._updateSelectedCrewDetails = (Action<Boolean, String>)param["Action"];
            }
            // Cancels a pending load or save before this load starts.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<CMPTechnicalOfficeFleetDetail> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetTechinalOfficeAndFleetDetail(false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Keeps only entries with a non-blank FleetId. For example, three entries with
            // FleetIds F1, " " and F2 give a list of F1 and F2. If no entry qualifies, or the load
            // was cancelled, the list becomes null rather than empty.
            this.TechnicalFleetDetails = (result != null && result.Any(x => !String.IsNullOrWhiteSpace(x.FleetId))) ? result.Where(x => !String.IsNullOrWhiteSpace(x.FleetId)).ToList() : null;
            RaiseCommandChanges();

        }
        /// <summary>
        /// Raises the commands changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion * Refresh *
        private bool CanSave()
        {
            // Requires the parameter and at least one crew id; the fleet selection is not checked.
            return _parameter != null && _parameter.CrewIds != null && _parameter.CrewIds.Any();
        }

        private  void Save()
        {
            // Checked again because the command can be executed directly without the view asking
            // CanExecute first.
            if (CanSave())
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // The task is not awaited, so the command handler returns at once while SaveAsync
                // runs on the token created here.
                Task t = this.SaveAsync(token);
            }
        }

        private async Task SaveAsync(CancellationToken token)
        {
            // With no fleet selected, a null fleet id is sent to the service.
            var selectedFleetId = this.SelectedTechnicalFleet != null ? this.SelectedTechnicalFleet.FleetId : null;
            List<CrewReassignActionResponse> responseResult = null;
            AddIsBusy();
            try
            {
                responseResult = await VMService.DataService.CrewingDataserviceAPI.ReassignFleetCellForRequestedCrews(_parameter.CrewIds, selectedFleetId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Only a non-null response closes the dialog; after the failure alert the dialog stays
            // open, unlike the other reassign dialogs.
            if (responseResult != null)
            {
                if (_updateSelectedCrewDetails != null)
                {
                    // Looks up the description by FleetId; if several entries share that id, the
                    // first one wins.
                    var selectedFleetDetails = this.TechnicalFleetDetails != null ? this.TechnicalFleetDetails.FirstOrDefault(x => x.FleetId == selectedFleetId) : null;
                    var sfcDesc = selectedFleetDetails != null ? selectedFleetDetails.FleetDescription : null;
                    _updateSelectedCrewDetails(true, sfcDesc);
                }
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Reassigned Fleet for selected crew successfully.");
                CloseAfterSave();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to reassign Fleet for selected crew.");
            }
        }
        #region * Cleanup *
        /// <summary>
        /// Cleanup resources such as commands and lists
        /// </summary>
        public override void Cleanup()
        {

            // Clears the list and sets it to null through the property, so bound views are
            // notified.
            if (TechnicalFleetDetails != null)
            {
                TechnicalFleetDetails.Clear();
                TechnicalFleetDetails = null;
            }
            // Set before the command is dropped, so a real change still raises CanExecuteChanged
            // on the existing command.
            SelectedTechnicalFleet = null;
            _saveCommand = null;
            _parameter = null;
            base.Cleanup();
        }

        #endregion * Cleanup *

        #endregion * Overrides *
    }
}
