/*
 * Backs a dialog where the user picks a vessel and then a crew member on it, and sends the result
 * back as a changed service. Initialise builds the two lookups with change callbacks. Refresh then
 * presets them from a dictionary of crew and vessel values and clears the dirty flags. Picking a
 * vessel narrows the crew lookup to that vessel and resets its crew, while picking a crew stores
 * that choice as the pending record. Select validates both picks and, on success, closes and
 * broadcasts the record to the parent navigation context; Cleanup tears down the lookups and the
 * record.
 */
using CrewSearchRequest = EvraTo.Framework.Common.Model.Crew.CrewSearchRequest;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract
{
    public class EditChangeContractViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        /// <summary>
        /// Crew and vessel values from the last Refresh parameter, kept so that a Refresh with a
        /// null parameter presets the lookups from them again.
        /// </summary>
        private string _crewId;
        private string _vesselId;
        private string _crewFirstName;
        private string _crewLastName;
        private string _vesselName;
        #region Public Properties

        private CrewLookupControlViewModel _crewLookup;

        public CrewLookupControlViewModel CrewLookup
        {
            get => _crewLookup;
            set => Set(() => CrewLookup, ref _crewLookup, value);
        }

        private CrewUserVesselLookupControlViewModel _userVesselLookup;

        public CrewUserVesselLookupControlViewModel UserVesselLookup
        {
            get => _userVesselLookup;
            set => Set(() => UserVesselLookup, ref _userVesselLookup, value);
        }

        private CrewSearchResultViewModel _selectedVessel;

        public CrewSearchResultViewModel SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        private CrewSearchResultViewModel _selectedCrew;

        public CrewSearchResultViewModel SelectedCrew
        {
            get => _selectedCrew;
            set => Set(() => SelectedCrew, ref _selectedCrew, value);
        }

        /// <summary>
        /// Pending record sent on Select. Refresh writes the preset crew and vessel ids into it,
        /// and the two change callbacks replace it or update its vessel id.
        /// </summary>
        private CrewSearchResultViewModel _crewDetails;

        #endregion Public Properties

        #region Commands

        #region SelectCommand

        private RelayCommand _selectCommand;

        public RelayCommand SelectCommand
        {
            // Select is enabled only while the view is dirty (see CanSelect); RaiseCommandChanges
            // re-queries it after each lookup change.
            get => _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect));
        }

        #endregion SelectCommand

        #region Cancel

        private RelayCommand _cancelCommand;

        public RelayCommand CancelCommand
        {
            get => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
        }

        #endregion Cancel

        #endregion Commands

        #region Constructors

        public EditChangeContractViewModel() : base("Change Service", "Change Service", (BaseIconViewModel)null)
        {
            // On close, the dirty flags of this context and its parent are reset, but only when
            // both contexts exist.
            Closed += (sender, args) =>
            {
                if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            };
        }

        #endregion Constructors

        #region Command methods

        private void Cancel()
        {
            Close();
        }

        private void Select()
        {
            // Rules are added once and then run by Validate; if either the vessel or the crew pick
            // is missing, nothing is closed or sent.
            AddValidations();
            var isValidated = Validate();
            if (isValidated)
            {
                base.CloseAfterSave();
                // Sets the record's refresh flag before sending; the message carries the parent
                // context ID, or an empty string when there is no parent.
                _crewDetails.IsContractRefreshRequired = true;
                Messenger.Default.Send(new SelectionMessage<CrewSearchResultViewModel>(_crewDetails, NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : string.Empty, null));

            }
        }

        private bool CanSelect()
        {
            return IsDirty;
        }

        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            // A valid pick replaces the pending record only when one already exists; a null item
            // or null entity goes to the else branch.
            if (_crewDetails != null && selectedCrew != null && selectedCrew.Entity != null)
            {
                _crewDetails = selectedCrew.Entity;
            }
            else
            {
                // When the crew is cleared, a fresh record with no crew id and the same vessel id
                // replaces it, so the lookup's own entity keeps its id.
                _crewDetails = new CrewSearchResultViewModel(NavigationContext) { VesselId = _crewDetails?.VesselId };
            }

            // Only changes made after data is loaded mark the view dirty, so Select stays disabled
            // until the user actually edits something.
            if (IsDataLoaded)
            {
                AddIsDirty();
            }

            RaiseCommandChanges();
        }
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> vesselDetails)
        {
            if (vesselDetails != null && vesselDetails.Entity != null && _crewDetails != null)
            {
                // Re-picking the same vessel changes nothing. A different vessel, e.g. going from
                // A to B, sets B on the record and as the crew lookup filter, puts a blank crew
                // item in place and reloads the list, so a crew must be picked again.
                if (_crewDetails.VesselId != vesselDetails.Entity.VesselId)
                {
                    _crewDetails.VesselId = vesselDetails.Entity.VesselId;
                    if (CrewLookup != null)
                    {
                        CrewLookup.VesselId = vesselDetails.Entity.VesselId;
                        CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(), NavigationContext);
                        CrewLookup.Refresh();
                    }
                }
            }
            else
            {
                // The vessel was cleared or there is no pending record, so the crew lookup loses
                // its vessel filter and gets a blank item.
                CrewLookup.VesselId = null;
                CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel(), NavigationContext);
                CrewLookup.Refresh();
            }

            RaiseCommandChanges();
        }
        #endregion Command methods

        private void AddValidations()
        {
            // Keyed by the cached field key so that repeated Select calls do not add duplicate
            // rules.
            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedVessel.GetCachedKey()))
            {
                // Each rule returns a message when invalid and null when valid.
                ValidationRules.Add(FieldForValidation.SelectedVessel.GetCachedKey(), () =>
                {
                    if (UserVesselLookup.SelectedItem == null)
                    {
                        return "Please select the vessel.";
                    }
                    return null;
                });
            }

            if (!ValidationRules.ContainsKey(FieldForValidation.SelectedCrew.GetCachedKey()))
            {
                ValidationRules.Add(FieldForValidation.SelectedCrew.GetCachedKey(), () =>
                {
                    // The blank item placed after a vessel change has no CrewId, so it fails here
                    // just like having no item at all.
                    if (CrewLookup.SelectedItem == null || CrewLookup.SelectedItem.Entity == null || string.IsNullOrWhiteSpace(CrewLookup.SelectedItem.Entity.CrewId))
                    {
                        return "Please select crew.";
                    }

                    return null;
                });
            }
        }

        protected override void Initialise()
        {
            // Each lookup is given the callback that runs when its selection changes.
            UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged);

            // The crew search fetches both onboard and planning crew, with client filtering on.
            var lookupSearchRequest = new CrewSearchRequest
            {
                IsCrewLookup = true,
                IsCrewAdvancedLookup = false,
                IsFetchOnboard = true,
                IsFetchPlanning = true,
                IsClientFilterRequired = true
            };

            CrewLookup = new CrewLookupControlViewModel(
                NavigationContext,
                SelectedCrewChanged,
                lookupSearchRequest
            );

            // Starts with an empty pending record so that the null checks in the callbacks can
            // pass.
            _crewDetails = new CrewSearchResultViewModel(NavigationContext);

        }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter is read as a dictionary holding all five keys, which are read
                // together.
                var dictionaryCriteria = parameter as Dictionary<string, object>;
                _crewId = dictionaryCriteria["CrewId"] as string;
                _crewFirstName = dictionaryCriteria["CrewForeName"] as string;
                _crewLastName = dictionaryCriteria["CrewSurName"] as string;
                _vesselId = dictionaryCriteria["VesselId"] as string;
                _vesselName = dictionaryCriteria["VesselName"] as string;
            }

            CrewLookup.VesselId = _vesselId;
            // Crew is preset only when the id, first name and last name are all non-blank.
            // FullName is last name, comma, first name, e.g. Smith and Ann give Smith,Ann.
            if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_crewLastName) && !string.IsNullOrWhiteSpace(_crewFirstName))
            {
                CrewLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel> { Entity = new CrewSearchResultViewModel(NavigationContext) { Entity = new CrewSearchResult { CrewId = _crewId, FirstName = _crewFirstName, LastName = _crewLastName }
     , FullName = _crewLastName + "," + _crewFirstName } }
                ;
            }

            // The vessel is preset only when both its id and its name are non-blank.
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_vesselName))
            {
                UserVesselLookup.SelectedItem = new BaseScrollItem<VesselDetails> { Entity = new VesselDetails { VesselId = _vesselId, VesselName = _vesselName } };
            }

            // The ids are written to the record even when they are blank or null.
            if (_crewDetails != null)
            {
                _crewDetails.CrewId = _crewId;
                _crewDetails.VesselId = _vesselId;
            }
            

            // Dirty flags are reset after the presets so that the opened dialog starts unchanged
            // and Select starts disabled.
            if (NavigationContext != null && NavigationContext.ParentNavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                NavigationContext.ParentNavigationContext.ClearIsDirty();
            }
            base.Refresh(parameter);

        }

        public override void RaiseCommandChanges()
        {
            // The getter creates the command on first use; its CanExecute is re-evaluated here
            // before the base raises its own commands.
            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // Each child is cleaned up and dropped. The commands are dropped too, so the getters
            // would build fresh ones if used again.
            if (_crewLookup != null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }

            if (_userVesselLookup != null)
            {
                _userVesselLookup.Cleanup();
                _userVesselLookup = null;
            }

            if (_selectedVessel != null)
            {
                _selectedVessel.Cleanup();
                _selectedVessel = null;
            }

            if (_selectedCrew != null)
            {
                _selectedCrew.Cleanup();
                _selectedCrew = null;
            }

            if (_crewDetails != null)
            {
                _crewDetails.Cleanup();
                _crewDetails = null;
            }

            _selectCommand = null;
            _cancelCommand = null;

            base.Cleanup();
        }


    }
}
