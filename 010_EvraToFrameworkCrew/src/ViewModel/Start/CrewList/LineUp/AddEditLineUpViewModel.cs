/*
 * Drives a dialog that creates or edits a crew lineup held in a CrewLineupLightViewModel.
 * Initialise builds the vessel and user lookups and a blank lineup. Refresh reads a vessel, a
 * lineup id and a post-save callback from a parameter dictionary, then either loads an existing
 * lineup by id or presets the current user and the passed vessel. Lookup selections flow into
 * LineUpDetails through callbacks, any property change on the lineup re-evaluates SaveCommand, and
 * a successful save runs the stored callback and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using UserLookupControlViewModel = EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class AddEditLineUpViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Optional callback taken from the "Action" parameter, run after a successful save and
        /// before the dialog closes.
        /// </summary>
        private System.Action _filterLineupAfterRefresh;
        private RelayCommand _saveCommand;
        /// <summary>
        /// Vessel passed in to Refresh; used only when creating, and only when both the id and the
        /// name are non-blank.
        /// </summary>
        private string _vesselId;
        private string _vesselName;
        private CrewUserVesselLookupControlViewModel _userVesselLookup;
        private UserLookupControlViewModel _availableUsersLookup;
        private CrewLineupLightViewModel _lineUpdetails;
        #endregion

        #region Properties

        #region Lookups

        public CrewUserVesselLookupControlViewModel UserVesselLookup
        {
            get { return _userVesselLookup; }
            set { Set(() => UserVesselLookup, ref _userVesselLookup, value); }
        }
        public UserLookupControlViewModel AvailableUsersLookup
        {
            get { return _availableUsersLookup; }
            set { Set(() => AvailableUsersLookup, ref _availableUsersLookup, value); }
        }


        #endregion


        public CrewLineupLightViewModel LineUpDetails
        {
            get { return _lineUpdetails; }
            set { Set(() => LineUpDetails, ref _lineUpdetails, value); }
        }
        public RelayCommand SaveCommand
        {
            // Built on first read, so reading the property never returns null. After Cleanup
            // clears the field, the next read builds a new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion


        #region Constructors

        public AddEditLineUpViewModel() : base("Create Lineup", "Create Lineup", null)
        {
            //Set this so the dialog window has transparency... This hides the Dialogs top bar which is not wanted on dialog forms
            ShowTransparentBackground = true;
            //Temp Dummy Data For Dsigns
            if (IsInDesignMode)
            {
                UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged);
                UserVesselLookup.SelectedItem = new BaseScrollItem<DataServices.Shared.Contracts.Vessel.VesselDetails>(new DataServices.Shared.Contracts.Vessel.VesselDetails { VesselId = "TEST00000001", VesselName = "SAMPLE VESSEL" });
                LineUpDetails = new CrewLineupLightViewModel();
                LineUpDetails.LineupName = "Test Lineup";
            }
        }
        #endregion

        #region Methods
        protected override void Initialise()
        {

            // SelectedVesselChanged is the callback that copies a vessel picked in this lookup
            // into LineUpDetails.
            UserVesselLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            // Departments handed to the available-users lookup below.
            var departments = new List<UserDepartmentViewModel>
            {
                new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Crew, NavigationContext),
                new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.Superintendent, NavigationContext),
                new UserDepartmentViewModel(DataServices.Shared.Enumerations.Common.Departments.SharedMaster, NavigationContext)
            };

            // UserLookupControl_SelectedItemChanged copies a user picked in this lookup into
            // LineUpDetails.
            AvailableUsersLookup = new UserLookupControlViewModel(NavigationContext, departments, null, UserLookupControl_SelectedItemChanged, true);

            // Starts from a blank CrewLineupLight; Refresh then fills it from the server when
            // editing, or sets the user and vessel when creating.
            LineUpDetails = new CrewLineupLightViewModel(new EvraTo.Contracts.DtoClasses.CrewLineupLight(), NavigationContext, false);


            base.Initialise();
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }



        /// <summary>
        /// Being async void, Refresh returns to its caller at the first await and the busy flag
        /// marks the load in progress. A null or non-dictionary parameter skips the whole body, so
        /// nothing is loaded and the property-changed handler is not attached.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                if (parameters.ContainsKey("VesselId"))
                {
                    _vesselId = parameters["VesselId"] as string;
                }
                if (parameters.ContainsKey("VesselName"))
                {
                    _vesselName = parameters["VesselName"] as string;
                }

                if (parameters.ContainsKey("LineupId"))
                {
                    if (LineUpDetails != null)
                    {
                        // A non-blank LineupId puts Refresh into edit mode below.
                        LineUpDetails.LineupId = parameters["LineupId"] as string;
                    }
                }
                if (parameters.ContainsKey("Action"))
                {
                    // A value that is not a System.Action is stored as null, so no callback runs
                    // after saving.
                    _filterLineupAfterRefresh = parameters["Action"] as Action;
                }

                //Flag Busy
                AddIsBusy();

                //Release any previous cancellation tasks
                ReleaseCurrentCancelationToken();

                //Create the Cancellation token
                CancellationToken token = CreateCurrentCancelationToken();

                //FIRST is there a LineupId Passed... if so get linup details
                if (!string.IsNullOrWhiteSpace(LineUpDetails.LineupId))
                {
                    // Edit mode. GetLineupDetail absorbs cancellation itself, so a cancelled load
                    // leaves the blank lineup as it was.
                    Title = "Edit Lineup";
                    await GetLineupDetail(token);
                }
                else
                {
                    //Set Title
                    Title = "Create Lineup";
                    //Get the Current user and assign
                    try
                    {
                        // Cancellation is ignored here; the lineup then simply has no preset
                        // owner.
                        await GetCurrentUser(token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    //Set the Vessel

                    if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_vesselName))
                    {
                        // Create mode needs both vessel values. For example, VesselId "V1" with a
                        // blank VesselName skips the preset, and no vessel is selected.
                        if (LineUpDetails != null)
                        {
                            LineUpDetails.SelectedVesselItem = new BaseScrollItem<DataServices.Shared.Contracts.Vessel.VesselDetails>
                            {
                                Entity = new DataServices.Shared.Contracts.Vessel.VesselDetails
                                {
                                    VesselId = _vesselId,
                                    VesselName = _vesselName
                                }
                            };
                        }
                    }
                }

                if (LineUpDetails != null)
                {
                    // Attached after the loads above, so their assignments do not go through this
                    // handler.
                    LineUpDetails.PropertyChanged += LineUpDetails_PropertyChanged;
                    LineUpDetails.SetStartMarkDirty();
                }

                //Remove Busy
                RemoveIsBusy();
            }
        }

        void SelectedVesselChanged(BaseScrollItem<DataServices.Shared.Contracts.Vessel.VesselDetails> vesselDetails)
        {
            // Called by the vessel lookup when its selection changes.
            LineUpDetails.SelectedVesselItem = vesselDetails;
        }

        void UserLookupControl_SelectedItemChanged(BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse> userDetails)
        {
            LineUpDetails.SelectedUserItem = userDetails;
        }

        /// <summary>
        /// async void because RelayCommand takes a plain Action. The handler is attached before
        /// awaiting the save so that it receives this save's result.
        /// </summary>
        async void Save()
        {
            LineUpDetails.SaveExecuted += (sender, e) =>
            {
                // Data true means the save succeeded; on false the callback is skipped and the
                // dialog stays open.
                if (e.Data)
                {
                    //Filter list if after refresh set
                    if (_filterLineupAfterRefresh != null)
                    {
                        _filterLineupAfterRefresh();
                    }

                    //Close Window
                    CloseAfterSave();
                }
            };
            await LineUpDetails.Save();
        }

        bool CanSave()
        {
            // Enabled only when a lineup exists and reports unsaved changes. After Cleanup,
            // LineUpDetails is null, so Save is disabled.
            return LineUpDetails != null && LineUpDetails.IsDirty;
        }

        private void LineUpDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        #region Private Data Loading

        /// <summary>
        /// Presets the lineup owner with the signed-in user. A null result or a cancelled fetch
        /// leaves SelectedUserItem unchanged.
        /// </summary>
        async Task GetCurrentUser(CancellationToken token)
        {
            AddIsBusy();
            DataServices.Shared.Contracts.Common.User currentUser = null;
            try
            {
                currentUser = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The finally block balances the AddIsBusy above even when the fetch throws
                // something other than cancellation, which then propagates.
                RemoveIsBusy();
            }

            if (currentUser != null)
            {
                if (LineUpDetails != null)
                {
                    // The lookup entry is built from the user's id and display name.
                    LineUpDetails.SelectedUserItem = new BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse>
                    {
                        Entity = new DataServices.Shared.Contracts.Common.UserSearchResponse
                        {
                            UserId = currentUser.UserId,
                            UserName = currentUser.UserDisplayName
                        }
                    };
                }
            }
        }


        /// <summary>
        /// Fetches the lineup by LineupId, passing the token so cancellation can end the request.
        /// On cancellation or a null result, no field is changed.
        /// </summary>
        async Task GetLineupDetail(CancellationToken token)
        {
            AddIsBusy();
            EvraTo.Contracts.Custom.Crew.CrewLineupDetail lineupDetail = null;
            try
            {
                //Get Lineup details
                lineupDetail = await VMService.DataService.CrewingDataserviceAPI.GetLineupDetail(LineUpDetails.LineupId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            //SET the Lineup properties with details if result returned
            if (lineupDetail != null)
            {
                if (LineUpDetails != null)
                {
                    // Server fields are copied across under different names: LineupActive goes to
                    // IsActive, OwnerId to LineupOwner, PortCountryCode to PortCountry and
                    // ArrivalDate to CallDate.
                    LineUpDetails.LineupName = lineupDetail.LineupName;
                    LineUpDetails.DepartureDate = lineupDetail.DepartureDate;
                    LineUpDetails.IsActive = lineupDetail.LineupActive;
                    LineUpDetails.LineupOwner = lineupDetail.OwnerId;
                    LineUpDetails.PortCountry = lineupDetail.PortCountryCode;
                    LineUpDetails.PortName = lineupDetail.PortName;
                    LineUpDetails.VesselId = lineupDetail.VesselId;
                    LineUpDetails.VesselName = lineupDetail.VesselName;
                    LineUpDetails.CallDate = lineupDetail.ArrivalDate;

                    // The owner and vessel are also wrapped as lookup items, so the lookup
                    // selections match the loaded lineup.
                    LineUpDetails.SelectedUserItem = new BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse>
                    {
                        Entity = new DataServices.Shared.Contracts.Common.UserSearchResponse
                        {
                            UserId = lineupDetail.OwnerId,
                            UserName = lineupDetail.OwnerName
                        }
                    };
                    LineUpDetails.SelectedVesselItem = new BaseScrollItem<DataServices.Shared.Contracts.Vessel.VesselDetails>
                    {
                        Entity = new DataServices.Shared.Contracts.Vessel.VesselDetails
                        {
                            VesselId = lineupDetail.VesselId,
                            VesselName = lineupDetail.VesselName
                        }
                    };
                }
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Writes the backing fields directly, so the Set calls in the property setters, and their
        /// change notifications, are bypassed. The handler is removed before the lineup's own
        /// Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_userVesselLookup != null)
            {
                _userVesselLookup.Cleanup();
                _userVesselLookup = null;
            }

            if (_availableUsersLookup != null)
            {
                _availableUsersLookup.Cleanup();
                _availableUsersLookup = null;
            }

            if (_lineUpdetails != null)
            {
                _lineUpdetails.PropertyChanged -= LineUpDetails_PropertyChanged;
                _lineUpdetails.Cleanup();
                _lineUpdetails = null;
            }
            if (_filterLineupAfterRefresh != null)
            {
                _filterLineupAfterRefresh = null;
            }
            // Clearing the field means a later read of SaveCommand builds a fresh command.
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
