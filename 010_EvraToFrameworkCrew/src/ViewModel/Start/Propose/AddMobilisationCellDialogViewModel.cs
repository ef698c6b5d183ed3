/*
 * Lets the user pick a mobilisation cell for a crew member from a lookup limited to mobilisation
 * crew pools. When confirmed, it either writes the cell onto the crew's personal details through
 * the crewing data service or, in local-save mode, only hands the chosen pool id back to the
 * caller. Refresh must run before Add, because it stores the crew id, service id and the caller's
 * callbacks. Choosing a cell marks the context dirty, which enables AddCommand, while clearing the
 * choice adds and runs a blank-cell rule. Every outcome, including Close, is reported through the
 * stored callbacks, and Cleanup detaches them.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public class AddMobilisationCellDialogViewModel : BaseNavigationViewModel
    {
        #region Properties & Command

        #region Properties

        /// <summary>
        /// Set only by the dictionary form of Refresh; it receives crew id, service id, cell
        /// description and manager name after a successful save, or nulls for both names otherwise.
        /// </summary>
        private Action<string, string, string, string> _updateRelieverDetails;
        /// <summary>
        /// Set from CrewNavParam; it receives true with the saved ids, pool, description and
        /// manager, or false with only the service and crew ids.
        /// </summary>
        private Action<bool, Object> _saveExecuted;
        private Action<bool, string> _saveExecutedForLocalSave;
        /// <summary>
        /// When true, Add makes no data service call and passes the selected pool id to
        /// _saveExecutedForLocalSave instead.
        /// </summary>
        private bool _isLocalSave;
        private string _crewId;
        private string _serviceId;
        private string _selectedCrewPoolDescription;
        private string _selectedCrewPoolManager;
        private CrewPoolLookupControlViewModel _mobilisationCellLookup;
        private string _selectedMobilisationCell;
        private RelayCommand _addCommand;

        public CrewPoolLookupControlViewModel MobilisationCellLookup
        {
            get { return _mobilisationCellLookup; }
            set { Set(() => MobilisationCellLookup, ref _mobilisationCellLookup, value); }
        }

        public string SelectedMobilisationCell
        {
            get { return _selectedMobilisationCell; }
            set { Set(() => SelectedMobilisationCell, ref _selectedMobilisationCell, value); }
        }

        #endregion

        #region Command

        public RelayCommand AddCommand
        {
            get
            {
                // Created once on first access; its enabled state is reevaluated only when
                // RaiseCommandChanges runs.
                return _addCommand ?? (_addCommand = new RelayCommand(
                                           AssignMobilisationCell,
                                           CanAssignMobilisationCell));
            }
        }
        #endregion

        #endregion

        #region Constructor

        public AddMobilisationCellDialogViewModel()
            : base("Assign Mobilisation Cell", "Assign Mobilisation Cell", null)
        {
            // The lookup shows only pools of type Mobilisation, and each selection change is
            // routed to OnMobilisationCellSelectionChanged.
            MobilisationCellLookup = new CrewPoolLookupControlViewModel(NavigationContext, OnMobilisationCellSelectionChanged, new List<CrewPoolType> { CrewPoolType.Mobilisation });
        }
        #endregion

        #region in memory methods

        /// <summary>
        /// Enabled only after a cell selection has marked the context dirty, and stays disabled
        /// while NavigationContext is null.
        /// </summary>
        public bool CanAssignMobilisationCell()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }


        #endregion

        #region Async Methods
        /// <summary>
        /// Runs nothing unless Validate passes; the server path is used when _isLocalSave is false
        /// and the local hand-back path otherwise.
        /// </summary>
        public async void AssignMobilisationCell()
        {
            #region Assign Mobilisation Cell

            if (Validate() && !_isLocalSave)
            {
                AddIsBusy();
                // The same token serves both awaits below, so a cancellation of either call leaves
                // its result null instead of throwing.
                global::System.Threading.CancellationToken token = GetCurrentCancellationToken();

                EvraTo.Framework.Common.Model.Crew.CrewPersonalDetailsEntityResponse crewPersonalDetailEntity = null;
                try
                {
                    crewPersonalDetailEntity = await VMService.DataService.CrewingDataserviceAPI.GetCrewPersonalDetailById(token, _crewId);
                }
                catch (OperationCanceledException)
                {
                }
                // If the crew record cannot be loaded or the load is cancelled, busy is removed and
                // the dialog stays open, so the user can add again or cancel.
                if (crewPersonalDetailEntity != null)
                {
                    if (MobilisationCellLookup != null && MobilisationCellLookup.SelectedItem != null)
                    {
                        // Only the pool id is changed on the loaded record, and the override flag
                        // is set before the whole record is sent back in the save.
                        crewPersonalDetailEntity.CplId = MobilisationCellLookup.SelectedItem.Entity.CrewPoolId;
                        crewPersonalDetailEntity.IsOverrideValidation = true;
                        UpdateResponse<CrewDetailResponse> data = null;
                        try
                        {
                            data = await VMService.DataService.CrewingDataserviceAPI.SaveForCrewDetail(crewPersonalDetailEntity, null, true, token);
                        }
                        catch (OperationCanceledException)
                        {
                        }

                        // A swallowed cancellation leaves data null, so it is handled here like a
                        // failed save, with the error alert and the false callbacks.
                        if (data != null && data.OperationSuccess)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Crew details have been updated.");

                            // Description and manager are read from the lookup's items matching
                            // the selected pool id; FirstOrDefault yields null when no item
                            // matches.
                            _selectedCrewPoolDescription = MobilisationCellLookup.Where(cell => cell.Entity.CrewPoolId == MobilisationCellLookup.SelectedItem.Entity.CrewPoolId).Select(cell => cell.Entity.CrewPoolDescription).FirstOrDefault();
                            _selectedCrewPoolManager = MobilisationCellLookup.Where(cell => cell.Entity.CrewPoolId == MobilisationCellLookup.SelectedItem.Entity.CrewPoolId).Select(cell => cell.Entity.ManagerName).FirstOrDefault();

                            if (_updateRelieverDetails != null)
                            {
                                _updateRelieverDetails(_crewId, _serviceId, _selectedCrewPoolDescription, _selectedCrewPoolManager);
                            }

                            if (_saveExecuted != null)
                            {
                                // MobCellDescription is taken straight from the selected item,
                                // while ManagerName comes from the search above.
                                _saveExecuted(true, new CrewNavParam { SetId = _serviceId, CrewId = _crewId, MobCellId = MobilisationCellLookup.SelectedItem.Entity.CrewPoolId, MobCellDescription = MobilisationCellLookup.SelectedItem.Entity.CrewPoolDescription, ManagerName = _selectedCrewPoolManager });
                            }
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "Failure! Unable to update Crew Details.");
                            if (_updateRelieverDetails != null)
                            {
                                _updateRelieverDetails(_crewId, _serviceId, null, null);
                            }

                            if (_saveExecuted != null)
                            {
                                _saveExecuted(false, new CrewNavParam { SetId = _serviceId, CrewId = _crewId });
                            }
                        }
                    }

                    // Reached after a success, a failure, or no selected cell, so once the crew
                    // record has loaded the dialog always closes.
                    RemoveIsBusy();
                    CloseAfterSave();
                }
                else
                {
                    // The crew record did not load, so only the busy state is cleared and the
                    // dialog stays open.
                    RemoveIsBusy();
                }
            }
            else if (Validate() && _isLocalSave)
            {
                if (_saveExecutedForLocalSave != null)
                {
                    // Local mode passes just the pool id, with no description or manager.
                    _saveExecutedForLocalSave(true, MobilisationCellLookup.SelectedItem.Entity.CrewPoolId);
                }
                CloseAfterSave();
            }
            #endregion
        }
        #endregion

        #region Events

        #region UI Events

        /// <summary>
        /// A non-null selection stores its description and marks the context dirty, which enables
        /// Add. A null selection clears the text, registers the blank-cell rule and validates at
        /// once so the error shows.
        /// </summary>
        private void OnMobilisationCellSelectionChanged(BaseScrollItem<CrewPoolSummary> selectedCell)
        {
            if (selectedCell != null && selectedCell.Entity != null)
            {
                SelectedMobilisationCell = selectedCell.Entity.CrewPoolDescription;
                AddIsDirty();
            }
            else
            {
                SelectedMobilisationCell = null;
                AddValidation();
                Validate();
            }

            // Needed so AddCommand picks up the new dirty state; without it the button would keep
            // its old enabled state.
            RaiseCommandChanges();
        }
        #endregion

        #endregion

        #region Commands

        /// <summary>
        /// Accepts two parameter shapes: a dictionary with optional ServiceId, CrewId and Action
        /// keys, or a CrewNavParam carrying ids, the save callback and local-save settings. A
        /// missing key leaves the earlier field value in place, and any other parameter type only
        /// reaches base.Refresh.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;
                if (param.ContainsKey("ServiceId"))
                {
                    // The as cast yields null when the stored value is not a string.
                    _serviceId = param["ServiceId"] as string;
                }
                if (param.ContainsKey("CrewId"))
                {
                    _crewId = param["CrewId"] as string;
                }
                if (param.ContainsKey("Action"))
                {
                    _updateRelieverDetails = param["Action"] as Action<string, string, string, string>;
                }
            }
            else if(parameter != null && parameter is CrewNavParam)
            {
                CrewNavParam crewNavParam = parameter as CrewNavParam;
                _serviceId = crewNavParam.SetId;
                _crewId = crewNavParam.CrewId;
                _saveExecuted = crewNavParam.SaveExecuted;
                _isLocalSave = crewNavParam.IsLocalSave;
                _saveExecutedForLocalSave = crewNavParam.SaveExecutedForLocalSave;
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Reports a cancelled outcome through each stored callback that is set: nulls for the
        /// names, false for both save callbacks, and a null pool id in local mode.
        /// </summary>
        public override void Close()
        {
            if (_updateRelieverDetails != null)
            {
                _updateRelieverDetails(_crewId, _serviceId, null, null);
            }

            if (_saveExecuted != null)
            {
                _saveExecuted(false, new CrewNavParam { SetId = _serviceId, CrewId = _crewId });
            }

            if (_saveExecutedForLocalSave != null)
            {
                _saveExecutedForLocalSave(false, null);
            }

            base.Close();
        }

        /// <summary>
        /// Lets the view reevaluate AddCommand's CanExecute before the base raises its own command
        /// changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region Private Method

        #region Validation 

        /// <summary>
        /// Registered only on the first cleared selection; the ContainsKey check stops a duplicate
        /// key when the cell is cleared again. The rule returns null while a description is present
        /// and the blank message otherwise.
        /// </summary>
        private void AddValidation()
        {
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedMobilisationCell.GetKeyValue()))
            {
                ValidationRules.Add(FieldForValidation.SelectedMobilisationCell.GetKeyValue(),
                     () =>
                     {
                         string tempError = null;
                         if (string.IsNullOrWhiteSpace(SelectedMobilisationCell))
                         {
                             tempError = "Mobilisation Cell cannot be blank.";
                         }
                         return tempError;
                     });
            }
        }
        #endregion

        #endregion

        #region Dispose

        /// <summary>
        /// Each delegate in both multicast callbacks is removed before the field is nulled, and the
        /// lookup is cleaned up before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;
            _updateRelieverDetails = null;
            if (_saveExecuted != null)
            {
                foreach (Action<bool, Object> action in _saveExecuted.GetInvocationList())
                {
                    _saveExecuted -= action;
                }
                _saveExecuted = null;
            }
            if (_saveExecutedForLocalSave != null)
            {
                foreach (Action<bool, string> action in _saveExecutedForLocalSave.GetInvocationList())
                {
                    _saveExecutedForLocalSave -= action;
                }
                _saveExecutedForLocalSave = null;
            }
            if (MobilisationCellLookup != null)
            {
                MobilisationCellLookup.Cleanup();
                MobilisationCellLookup = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
