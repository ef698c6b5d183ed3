/*
 * Backs a dialog that moves a set of crew to another mobilisation cell. Refresh takes the crew
 * ids, the logged-in user's cells and a completion callback from a dictionary, then loads all
 * mobilisation cells from the crewing data service and pre-selects one the user belongs to. Save
 * sends the crew ids and the chosen cell id to the service and reports success or failure through
 * the dialog service. It invokes the callback on success and closes the dialog in both cases.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels
{
    public class ReAssignMobilisationCellDialogViewModel : BaseNavigationViewModel
    {
        #region Private Variables       
        private List<CrewReassignActionResponse> _reassignMobilisationResponse;
        private List<string> _selectedCrewList;
        private List<Lookup> _loginUserMobilisationCellList;
        private List<Lookup> _mobilisationCellList;
        private string _selectedMobilisationCell;
        /// <summary>
        /// Completion callback from the caller; Save calls it with true, the chosen cell id, that
        /// cell's description and the crew ids.
        /// </summary>
        private Action<bool, string, string, List<string>> _updateSelectedCrewDetails;
        private RelayCommand _saveCommand;
        #endregion
        #region Public Properties

        public List<Lookup> MobilisationCellList
        {
            get { return _mobilisationCellList; }
            set { Set(() => MobilisationCellList, ref _mobilisationCellList, value); }
        }
        public string SelectedMobilisationCell
        {
            get { return _selectedMobilisationCell; }
            // Marks the dialog dirty only when the value actually changes, but re-evaluates
            // commands on every assignment.
            set { if (Set(() => SelectedMobilisationCell, ref _selectedMobilisationCell, value)) { AddIsDirty(); } RaiseCommandChanges(); }
        }
        public RelayCommand SaveCommand
        {
            // Created on first read; until then RaiseCommandChanges has no command to notify.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Constructor
        public ReAssignMobilisationCellDialogViewModel() : base("Reassign Mobilisation Cell", "Reassign Mobilisation Cell", null)
        {
            // Sample data for the designer only; at runtime the lists are filled by Refresh.
            if (IsInDesignMode)
            {
                MobilisationCellList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Description = "IND_CELL5", Identifier = "MUMB00000001"
                    },
                };
                this.SelectedMobilisationCell = "MUMB00000001";
            }
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// The parameter must be a Dictionary&lt;string, object&gt; holding SelectedCrewList,
        /// LoginUserMobilisationCellList and Action with those types; a missing key throws
        /// KeyNotFoundException and a wrong type throws InvalidCastException. Any other parameter
        /// skips loading but still refreshes commands and the base.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as Dictionary<string,object>;
                if (param != null)
                {
                    _selectedCrewList = (List<string>)param["SelectedCrewList"];
                    _loginUserMobilisationCellList = (List<Lookup>)param["LoginUserMobilisationCellList"];
                    _updateSelectedCrewDetails = (Action<bool, string, string, List<string>>)param["Action"];
                    // Cleared first so the list is empty rather than stale if the load is
                    // cancelled or returns nothing.
                    MobilisationCellList = new List<Lookup>();
                    await GetMobilisationCellList();
                }
            }
            RaiseCommandChanges();
            base.Refresh(parameter);
        }
        #endregion
        #region Methods

        public async Task GetMobilisationCellList()
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            List<CrewPoolDetails> result = null;
            this.AddIsBusy();
            try
            {
                // A cancelled request leaves result null and is otherwise ignored; the busy flag
                // is cleared in finally either way.
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType> { CrewPoolType.MobilisationCell }, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                List<Lookup> mobilisationCellList = new List<Lookup>();
                // Entries without an id or a description are dropped.
                mobilisationCellList.AddRange(result.Where(x => x.CrewPoolId != null && x.CrewPoolDescription != null)
                    .Select(x => new Lookup() { Identifier = x.CrewPoolId, Description = x.CrewPoolDescription }).ToList());
                this.MobilisationCellList = mobilisationCellList;
            }
            // Only the user's cells that also appear in the loaded list can become the default;
            // with no match, the selection is left as it is.
            if (this.MobilisationCellList != null && this.MobilisationCellList.Any() && _loginUserMobilisationCellList != null && _loginUserMobilisationCellList.Any())
            {
                List<string> cellList = _loginUserMobilisationCellList.Select(x => x.Identifier).ToList();
                var anyCellExists = MobilisationCellList.Where(x => cellList.Contains(x.Identifier)).ToList();
                if (anyCellExists != null && anyCellExists.Any())
                {
                    // A user cell whose LongDescription is "1" takes precedence, and ties are
                    // broken by Description. Only cells in the loaded list are considered.
                    if (_loginUserMobilisationCellList.Any(x => x.LongDescription == "1" && anyCellExists.Any(c => c.Identifier == x.Identifier)))
                    {
                        // Example: with user cells A (LongDescription "1", Description "Zeta"), B
                        // (LongDescription "1", Description "Alpha") and C, all loaded, B is
                        // chosen because "Alpha" sorts first.
                        this._selectedMobilisationCell = _loginUserMobilisationCellList.Where(x => x.LongDescription == "1" && anyCellExists.Any(c => c.Identifier == x.Identifier)).OrderBy(y => y.Description).FirstOrDefault().Identifier;
                    }
                    else
                    {
                        // Falls back to the first match in the service's order, not the order of
                        // the user's list.
                        this._selectedMobilisationCell = anyCellExists.FirstOrDefault().Identifier;
                    }
                    // The field is set directly so the default choice does not mark the dialog
                    // dirty; this notification updates the bound view.
                    base.RaisePropertyChanged(() => SelectedMobilisationCell);
                }
            }
        }
        
        /// <summary>
        /// Save is enabled once there is at least one crew id; a selected cell is not required.
        /// </summary>
        private bool CanSave()
        {
            return _selectedCrewList != null && _selectedCrewList.Any();
        }
        /// <summary>
        /// Any non-null response counts as success, including an empty list; a cancelled or null
        /// response reports failure. The dialog closes after either alert.
        /// </summary>
        private async void Save()
        {
            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            this.AddIsBusy();
            try
            {
                _reassignMobilisationResponse = await VMService.DataService.CrewingDataserviceAPI.CrewReassignMobilisationCell(_selectedCrewList, SelectedMobilisationCell, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (_reassignMobilisationResponse != null)
            {
                if (_updateSelectedCrewDetails != null)
                {
                    // The description comes from the loaded list and is null if the id is not in
                    // it.
                    var selectedMobilisationCell = MobilisationCellList.FirstOrDefault(x => x.Identifier == SelectedMobilisationCell);
                    var mobDesc = selectedMobilisationCell != null ? selectedMobilisationCell.Description : null;
                    _updateSelectedCrewDetails(true, SelectedMobilisationCell, mobDesc, _selectedCrewList);
                }
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Success, "Reassigned Mobilisation Cell for selected crew successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Failure, "Failed to reassign Mobilisation Cell for selected crew.");
            }
            this.CloseAfterSave();
        }
        #endregion
        #region Commands
        /// <summary>
        /// Notifies SaveCommand only if it has been created, then lets the base notify its own
        /// commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null) _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Memory Cleanup
        /// <summary>
        /// Drops references to the command and the lists before base cleanup; a later read of
        /// SaveCommand creates a new command.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;
            _loginUserMobilisationCellList = null;
            _selectedCrewList = null;
            _mobilisationCellList = null;
            base.Cleanup();
        }
        #endregion
    }
}
