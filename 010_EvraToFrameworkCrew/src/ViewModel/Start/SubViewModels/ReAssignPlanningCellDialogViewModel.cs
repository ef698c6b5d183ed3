/*
 * Lets the user move a set of crew to another planning cell. Refresh takes the crew ids, the
 * user's own cells, a result callback and a restricted-crew flag from a dictionary. It then loads
 * the cells of three pool types and preselects one of the user's cells. Save asks for confirmation
 * when restricted crew are chosen and no cell is selected, then calls the reassign service. On
 * success it hands the new cell id and description to the callback; either way it shows an alert
 * and closes the dialog. Loading and saving share the base cancellation token and busy counter,
 * and each releases the previous token first.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Crew;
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
    public class ReAssignPlanningCellDialogViewModel : BaseNavigationViewModel
    {
        #region -- Private Fields --

        /// <summary>
        /// Written only by UpdateCrewPlanningCellAsync; any non-null value is read there as
        /// success, and its contents are not inspected.
        /// </summary>
        private List<CrewReassignActionResponse> _reassignPlanningResponse;

        /// <summary>
        /// Crew ids taken from Refresh; CanSave needs at least one, and the same list goes to the
        /// service and then to the callback.
        /// </summary>
        private List<String> _selectedCrewList;

        /// <summary>
        /// The user's own cells from Refresh; GetPlanningCellList picks the preselected cell from
        /// these, giving priority to entries whose LongDescription is "1".
        /// </summary>
        private List<Lookup> _loginUserPlanningCellList;

        private List<Lookup> _planningCellList;

        /// <summary>
        /// From Refresh; when true and no cell is selected, Save shows a Yes/No confirmation before
        /// reassigning.
        /// </summary>
        private Boolean _isRestrictedCrewSelected;

        private string _selectedPlanningCell;

        /// <summary>
        /// Callback from Refresh, invoked after a successful save with true, the new cell id, its
        /// description and the crew ids.
        /// </summary>
        private Action<Boolean, string, string, List<string>> _updateSelectedCrewDetails;

        #endregion -- Private Fields --

        #region -- Public Properties --

        /// <summary>
        /// Gets the Planning cell list
        /// </summary>
        public List<Lookup> PlanningCellList
        {
            get { return _planningCellList; }
            set { Set(() => PlanningCellList, ref _planningCellList, value); }
        }

        /// <summary>
        /// Gets or sets the selected planning cell
        /// </summary>
        public string SelectedPlanningCell
        {
            get { return _selectedPlanningCell; }
            set
            {
                // Only a real change marks the dialog dirty, but command state is refreshed on
                // every assignment.
                bool changed = Set(() => SelectedPlanningCell, ref _selectedPlanningCell, value);
                if (changed)
                {
                    AddIsDirty();
                }
                RaiseCommandChanges();
            }
        }
        private RelayCommand _saveCommand;

        /// <summary>
        /// Reassigns the selected crew to the selected planning cell
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first access, so RaiseCommandChanges skips it until the view has
                // bound to it.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion -- Public Properties --

        #region -- Constructors & Destructor --

        /// <summary>
        /// Constructor
        /// </summary>
        public ReAssignPlanningCellDialogViewModel() :
            base("Reassign Planning Cell", "Reassign Planning Cell", null)
        {
            // Sample data so the designer shows a filled list and selection; not run at runtime.
            if (IsInDesignMode)
            {
                PlanningCellList = new List<Lookup>()
                {
                    new Lookup()
                    {
                        Description = "IND_CELL5", Identifier = "MUMB00000001",
                    }
                };
                SelectedPlanningCell = "MUMB00000001";
            }
        }
        #endregion -- Constructors & Destructor --

        #region -- Overrides --

        /// <summary>
        /// Depends only on the crew list, so Save stays enabled with no cell selected; that null
        /// case is handled in Save.
        /// </summary>
        private bool CanSave()
        {
            return _selectedCrewList != null && _selectedCrewList.Any();
        }

        /// <summary>
        /// Runs as the command handler. Restricted crew with a null cell goes through the
        /// confirmation dialog, and the update runs only when the dialog returns true. A false or
        /// null result leaves the crew unchanged and the dialog open.
        /// </summary>
        private async void Save()
        {
            if(_isRestrictedCrewSelected && SelectedPlanningCell == null)
            {
                DialogParameters dialogParameter = new DialogParameters()
                {
                    Content = "Restriction type for selected crew with restricted pool status will be updated to Shared Planning Fleet. Do you want to continue?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async value =>
                    {
                        if (value.HasValue && value.Value)
                        {
                            await UpdateCrewPlanningCellAsync();
                        }
                    }
                };
                this.VMService.DialogService.Confirm(dialogParameter);
            }
            else
            {
                await UpdateCrewPlanningCellAsync();
            }
        }

        private async Task UpdateCrewPlanningCellAsync()
        {
            // Cancels any pending load or save before creating the token for this call.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // SelectedPlanningCell can be null here, which is the confirmed restricted-crew
                // case.
                _reassignPlanningResponse = await VMService.DataService.CrewingDataserviceAPI.CrewReassignPlanningCell(_selectedCrewList, SelectedPlanningCell, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_reassignPlanningResponse != null)
            {
                if (_updateSelectedCrewDetails != null)
                {
                    // Looks up the display text for the callback; a cell id missing from
                    // PlanningCellList gives a null description.
                    var selectedPlanningCell = this.PlanningCellList.FirstOrDefault(x => x.Identifier == this.SelectedPlanningCell);
                    var planningDesc = selectedPlanningCell != null ? selectedPlanningCell.Description : null;
                    _updateSelectedCrewDetails(true, this.SelectedPlanningCell, planningDesc, _selectedCrewList);
                }
                this.VMService.DialogService.AlertOnUI(MessageType.Information, "Reassigned Planning Cell for selected crew successfully.");
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to reassign Planning Cell for selected crew.");
            }
            // Runs after both the success and the failure alert, so the dialog never stays open
            // after the call.
            CloseAfterSave();
        }

        #region * Refresh *

        /// <summary>
        /// The dictionary must hold the keys SelectedCrewList, LoginUserPlanningCellList, Action
        /// and IsRestrictedCrewSelected with these types. A missing key throws KeyNotFoundException
        /// and a wrong type throws InvalidCastException. Any other parameter skips loading
        /// entirely.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                if (param != null)
                {
                    this._selectedCrewList = (List<String>)param["SelectedCrewList"];
                    this._loginUserPlanningCellList= (List<Lookup>)param["LoginUserPlanningCellList"];
                    this._updateSelectedCrewDetails = (Action<Boolean, string, string, List<string>>)param["Action"];
                    this._isRestrictedCrewSelected = (Boolean)param["IsRestrictedCrewSelected"];
                    // Resets the list because GetPlanningCellList replaces it only when the
                    // service returns entries, so older cells would otherwise remain.
                    this.PlanningCellList = new List<Lookup>();
                    await GetPlanningCellList();
                }
            }
            // Runs after the load so Save's enabled state reflects the crew list just read.
            RaiseCommandChanges();
            base.Refresh(parameter);
        }
        #endregion

        /// <summary>
        /// Fetches cells for the crew, technical and CSR pool types, keeps entries that have both
        /// id and description, and preselects a cell that is also one of the user's cells.
        /// </summary>
        public async Task GetPlanningCellList()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            List<CrewPoolDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCellMaintainerDetailsByType(new List<CrewPoolType>()
                { CrewPoolType.CrewPlanningCell, CrewPoolType.TechincalPlanningGroup, CrewPoolType.CSRPlanningCell}, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null, empty or cancelled result leaves PlanningCellList as it was.
            if (result != null && result.Any())
            {
                List<Lookup> planCellList = new List<Lookup>();
                 planCellList.AddRange(result.Where(x => x.CrewPoolId !=null && x.CrewPoolDescription != null).Select(x => new Lookup()
                {
                    Identifier = x.CrewPoolId,
                    Description = x.CrewPoolDescription,
                }).ToList());

                PlanningCellList = planCellList;
            }
            if (PlanningCellList != null && PlanningCellList.Any() && _loginUserPlanningCellList != null && _loginUserPlanningCellList.Any())
            {
                // Ids of the user's cells; only cells present in both lists can be preselected.
                List<string> cellList = _loginUserPlanningCellList.Select(x => x.Identifier).ToList();
                List<Lookup> anyCellExists = PlanningCellList.Where(x => cellList.Contains(x.Identifier)).ToList();
                if (anyCellExists != null && anyCellExists.Any())
                {
                    // A user cell whose LongDescription is "1" is preferred; among those in
                    // PlanningCellList the first by Description wins.
                    if (_loginUserPlanningCellList.Any(x => x.LongDescription == "1" && anyCellExists.Any(c => c.Identifier == x.Identifier)))
                    {
                        _selectedPlanningCell = _loginUserPlanningCellList.Where(x => x.LongDescription == "1" && anyCellExists.Any(c => c.Identifier == x.Identifier)).OrderBy(y => y.Description).FirstOrDefault().Identifier;
                    }
                    else
                    {
                        // No preferred user cell is in the list, so the first match in service
                        // order is used. For example, service order X, Y, Z with user cells Z and
                        // Y (neither flagged) selects Y.
                        _selectedPlanningCell = anyCellExists.FirstOrDefault().Identifier;
                    }
                    // The backing field was set directly, so the preselection does not mark the
                    // dialog dirty; this notification alone updates the view.
                    RaisePropertyChanged(() => SelectedPlanningCell);
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // Checked because the command exists only after SaveCommand has been read.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Drops references to lists and the command; the callback and restricted flag are left as
        /// they are.
        /// </summary>
        public override void Cleanup()
        {
            if(_planningCellList!= null)
            {
                _planningCellList = null;
            }
            _saveCommand = null;
            _loginUserPlanningCellList = null;
            _selectedCrewList = null;
            base.Cleanup();
        }

        #endregion -- Overrides --
    }
}
