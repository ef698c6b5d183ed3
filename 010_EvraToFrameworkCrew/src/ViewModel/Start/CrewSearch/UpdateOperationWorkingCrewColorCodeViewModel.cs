/*
 * Changes the colour code assigned to a set of crew members inside a saved operational working
 * list, which is kept as a JSON file on local disk. Refresh reads four values from a parameter
 * dictionary: the file lookup, the crew IDs, the available colour codes and a callback. It
 * subscribes to the navigation context's dirty changes only when all required values are present.
 * Choosing a code through SelectedStandardColorCodeDetails marks the view dirty. Save rewrites the
 * file with that code, or with null, on each matching crew entry, then passes the crew IDs and
 * code to the callback and closes.
 */
using GalaSoft.MvvmLight.Command;
using Newtonsoft.Json;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class UpdateOperationWorkingCrewColorCodeViewModel : BaseNavigationViewModel
    {
        #region "Private Members"
        /// <summary>
        /// Called after the file is written, with the crew ID list and the chosen code, which may
        /// be null.
        /// </summary>
        private Action<List<string>, UserMappedOWLColorCodeDetailsResponse> _saveOWCrewColorCodeAction;

        /// <summary>
        /// Its Identifier is used as the file name inside the operational working list directory.
        /// </summary>
        private Lookup _savedOWLFile = null;

        /// <summary>
        /// The same list object taken from the navigation parameters; it is passed to the callback
        /// and emptied in place by Cleanup.
        /// </summary>
        private List<string> _crewIds = null;

        private List<UserMappedOWLColorCodeDetailsResponse> _userMappedColorCodes;
        private UserMappedOWLColorCodeDetailsResponse _selectedStandardColorCodeDetails = null;
        private RelayCommand _saveCommand;
        #endregion

        #region "Public Members"
        public List<UserMappedOWLColorCodeDetailsResponse> UserMappedColorCodes
        {
            get
            {
                return _userMappedColorCodes;
            }
            set
            {
                Set(() => UserMappedColorCodes, ref _userMappedColorCodes, value);
            }
        }

        public UserMappedOWLColorCodeDetailsResponse SelectedStandardColorCodeDetails
        {
            get
            {
                return _selectedStandardColorCodeDetails;
            }
            set
            {
                // Set returns true only when the value actually changes, so picking the already
                // selected code does not mark the view dirty.
                if (Set(() => SelectedStandardColorCodeDetails, ref _selectedStandardColorCodeDetails, value))
                {
                    AddIsDirty();
                }
            }
        }
        #endregion

        #region "Commands"
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(() => Save(), () => CanSave()));
            }
        }
        #endregion

        #region Constructor
        public UpdateOperationWorkingCrewColorCodeViewModel() : base("Tag", "Tag", null)
        {

        }
        #endregion

        #region Events
        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region "Commands"
        private bool CanSave()
        {
            // Save is always enabled, whatever the dirty state.
            return true;
        }

        private void Save()
        {
            bool success = true;
            List<CrewWorkingListUserPreferenceDetail> savedUserOperationWorkingList = null;
            var path = SharedFunctions.GetOperationalWorkingListDirectoryPath();
            // Requires Refresh to have set _savedOWLFile from the parameters.
            var savedFilePath = Path.Combine(path, _savedOWLFile.Identifier);
            // If the file does not exist, the list stays null and no entry is updated.
            if (File.Exists(savedFilePath))
            {
                var data = File.ReadAllText(savedFilePath);
                savedUserOperationWorkingList = JsonConvert.DeserializeObject<List<CrewWorkingListUserPreferenceDetail>>(data);
            }
            if (savedUserOperationWorkingList != null && savedUserOperationWorkingList.Any(x => _crewIds.Contains(x.CrewID)))
            {
                // Example: with crew IDs A and B and file entries for A and C, only A's
                // MappedColorCodeDetails changes and C keeps its code; a null selection clears the
                // mapping.
                savedUserOperationWorkingList.Where(x => _crewIds.Contains(x.CrewID)).ToList().ForEach(crw => crw.MappedColorCodeDetails = SelectedStandardColorCodeDetails != null ? SelectedStandardColorCodeDetails : null);
            }

            // The whole list is re-serialized and overwrites the file, so entries for other crew
            // are written back too.
            var str = JsonConvert.SerializeObject(savedUserOperationWorkingList);
            // Only the write is guarded here; errors from reading or parsing the file are not
            // caught in this method.
            try
            {
                File.WriteAllText(savedFilePath, str);
            }
            catch (Exception ex)
            {
                // On a failed write the error is logged, the error alert is shown and the view
                // stays open.
                success = false;
                ILoggerService logger = ServiceLocator.Current.GetInstance<ILoggerService>();
                logger.Error("A problem occurred while saving Operational Working Crew Color.", ex.Message, ex);
            }

            if (success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Operational Working Crew Color updated successfully.");
                _saveOWCrewColorCodeAction?.Invoke(_crewIds, SelectedStandardColorCodeDetails != null ? SelectedStandardColorCodeDetails : null);
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update Operational Working Crew Color.");
            }
        }
        #endregion

        protected override void Refresh(object parameter)
        {
            // Parameters that are not a dictionary skip straight to base.Refresh.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                var parameters = parameter as Dictionary<string, object>;
                if (parameters == null)
                {
                    return;
                }

                // Each value is taken only if its key exists with the expected type; otherwise the
                // field keeps its previous value.
                if (parameters.ContainsKey("SelectedOWLFileNavigationParameters") && parameters["SelectedOWLFileNavigationParameters"] is Lookup)
                {
                    _savedOWLFile = (Lookup)parameters["SelectedOWLFileNavigationParameters"];
                }
                if (parameters.ContainsKey("Action") && parameters["Action"] is Action<List<string>, UserMappedOWLColorCodeDetailsResponse>)
                {
                    _saveOWCrewColorCodeAction = (Action<List<string>, UserMappedOWLColorCodeDetailsResponse>)parameters["Action"];
                }
                if (parameters.ContainsKey("CrewId") && parameters["CrewId"] is List<string>)
                {
                    _crewIds = (List<string>)parameters["CrewId"];
                }
                if (parameters.ContainsKey("UserMappedOWLColorCodesParameter") && parameters["UserMappedOWLColorCodesParameter"] is List<UserMappedOWLColorCodeDetailsResponse>)
                {
                    UserMappedColorCodes = (List<UserMappedOWLColorCodeDetailsResponse>)parameters["UserMappedOWLColorCodesParameter"];
                }
                // Returns before base.Refresh and before subscribing when any required value is
                // missing or empty, for example an empty CrewId list.
                if (_savedOWLFile == null || _crewIds == null || !_crewIds.Any() || UserMappedColorCodes == null || !UserMappedColorCodes.Any())
                {
                    return;
                }

                if (NavigationContext != null)
                {
                    // Keeps SaveCommand's enabled state in step with the context's dirty flag.
                    NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
                }

            }
            base.Refresh(parameter);
        }
        #region "Cleanup"
        public override void Cleanup()
        {
            _saveOWCrewColorCodeAction = null;
            _saveCommand = null;
            _savedOWLFile = null;
            if (_crewIds != null)
            {
                _crewIds.Clear();
                _crewIds = null;
            }
            if (UserMappedColorCodes != null)
            {
                // Clear empties the list object the caller passed in, not just this view's
                // reference.
                UserMappedColorCodes.Clear();
                UserMappedColorCodes = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
