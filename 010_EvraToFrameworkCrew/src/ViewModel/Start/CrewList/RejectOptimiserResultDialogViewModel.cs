/*
 * Collects and saves the rejection of one or more optimiser berth results for a vessel's crew in a
 * dialog. Refresh reads the vessel id and crew from the navigation dictionary and builds one
 * request per crew member. It then loads the vessel summary and incompatibility types, and creates
 * the crew and user lookups. Property setters and lookup callbacks copy each choice (reason,
 * one-time flag, type, incompatible crew or user, vessel type and company) onto every request. The
 * Reject command validates the reason, sends the whole request list in one save call, shows the
 * result, broadcasts success and closes; Cleanup releases everything.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    #region using directives

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Model.Icons;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
    using EvraTo.Framework.Crew.ViewModel.Lookups;
    using EvraTo.Framework.Resource;
    using UserLookupControlViewModel = EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel;

    #endregion using directives

    /// <summary>
    /// The reason for rejection the optimizer view model.
    /// </summary>
    public class RejectOptimiserResultDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Identifier tracking private member.
        /// </summary>
        public string _vesselId;

        /// <summary>
        /// Details of the crew.
        /// </summary>
        private CrewSearchResultViewModel _crewDetails;

        /// <summary>
        /// Details of the user.
        /// </summary>
        private BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse> _userDetails;

        /// <summary>
        /// Indicates whether the rejection type is one time or not.
        /// </summary>
        private bool _isRejectionTypeOneTime;

        /// <summary>
        /// Holds the reason for rejection.
        /// </summary>
        private string _rejectionReason;

        /// <summary>
        /// Holds the vessel summary details.
        /// </summary>
        private CrewListVesselSummary _vesselSummaryDetails;

        /// <summary>
        /// Holds the crew lookup details.
        /// </summary>
        private SeafarerLookupControlViewModel _crewLookup;

        /// <summary>
        /// Holds the crew identifier.
        /// </summary>
        private string _crewId;

        /// <summary> 
        /// Holds the user lookup details.
        /// </summary>
        private UserLookupControlViewModel _availableUsersLookup;

        /// <summary>
        /// Holds the crew list details.
        /// </summary>
        private List<CrewListDetailViewModel> _selectedCrewList;

        /// <summary>
        /// Holds the optimiser response.
        /// </summary>
        private List<RejectOptimserRequestViewModel> _rejectionOptimiserResultRequestListDetails;

        /// <summary>
        /// Holds the crew incompatibility types list.
        /// </summary>
        private List<Lookup> _crewIncompatibilityTypeList;

        /// <summary>
        /// Holds the selected crew incompatibility type.
        /// </summary>
        private Lookup _selectedCrewIncompatibilityType;

        /// <summary>
        /// Indicates whether owner is visible or not.
        /// </summary>
        private bool _isOwnerVisible;

        /// <summary>
        /// Indicates whether seafarer is visible or not.
        /// </summary>
        private bool _isSeafarerVisible;
        /// <summary>
        /// Set in Refresh to true only when more than one request was built, for example three
        /// selected crew members; with one crew member it stays false and no default reason is
        /// written.
        /// </summary>
        private bool _isMoreThanOneRecord;

        #endregion Private Members

        #region Public Properties

        /// <summary>
        /// Indicates whether the rejection type is one time or not.
        /// </summary>
        public bool IsRejectionTypeOneTime
        {
            get
            {
                return _isRejectionTypeOneTime;
            }
            set
            {
                // Saves the flag first, so the visibility checks below read the new value.
                Set(() => IsRejectionTypeOneTime, ref _isRejectionTypeOneTime, value);
                // Choosing one-time clears the company, incompatibility type and incompatible crew
                // and user on every request, so none of them is sent with a one-time rejection;
                // switching back to false restores nothing.
                if (value)
                {
                    if (RejectionOptimiserResultRequestListDetails != null && RejectionOptimiserResultRequestListDetails.Any())
                    {
                        RejectionOptimiserResultRequestListDetails.ForEach(x => x.CompanyId = null);
                        RejectionOptimiserResultRequestListDetails.ForEach(x => x.IncompatibilityTypeId = null);
                        RejectionOptimiserResultRequestListDetails.ForEach(x => x.IncompatibleCrewID = null);
                        RejectionOptimiserResultRequestListDetails.ForEach(x => x.IncompatibleUserID = null);
                    }
                }
                // Runs for both true and false, because owner and seafarer visibility both require
                // the rejection not to be one-time.
                OnSelectedCrewIncompatibilityTypeChanged();
            }
        }

        /// <summary>
        /// Rejection reason property.
        /// </summary>
        public string RejectionReason
        {
            get
            {
                return _rejectionReason;
            }
            set
            {
                Set(() => RejectionReason, ref _rejectionReason, value);
                // Every request gets the same reason, so the dialog's text box is the single
                // source for the whole batch.
                if (RejectionOptimiserResultRequestListDetails != null && RejectionOptimiserResultRequestListDetails.Any())
                {
                    RejectionOptimiserResultRequestListDetails.ForEach(x => x.RejectionReason = RejectionReason);
                }
            }
        }

        /// <summary>
        /// Vessel summary details property.
        /// </summary>
        public CrewListVesselSummary VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {
                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }

        /// <summary>
        /// Gets or sets the Crew lookup and also the Crew details.
        /// </summary>
        public SeafarerLookupControlViewModel CrewLookup
        {
            get
            {
                return _crewLookup;
            }
            set
            {
                Set(() => CrewLookup, ref _crewLookup, value);
            }
        }

        /// <summary>
        /// Gets or sets crew identifier.
        /// </summary>
        public string CrewId
        {
            get
            {
                return _crewId;
            }
            set
            {
                Set(() => CrewId, ref _crewId, value);
            }
        }

        /// <summary>
        /// Gets or sets the user lookup and also the User details.
        /// </summary>
        public UserLookupControlViewModel AvailableUsersLookup
        {
            get
            {
                return _availableUsersLookup;
            }
            set
            {
                Set(() => AvailableUsersLookup, ref _availableUsersLookup, value);
            }
        }

        /// <summary>
        /// Selected crew property.
        /// </summary>
        public List<CrewListDetailViewModel> SelectedCrewList
        {
            get
            {
                return _selectedCrewList;
            }
            set
            {
                Set(() => SelectedCrewList, ref _selectedCrewList, value);
            }
        }

        /// <summary>
        /// Gets or sets the Optimiser response to reject.
        /// </summary>
        public List<RejectOptimserRequestViewModel> RejectionOptimiserResultRequestListDetails
        {
            get
            {
                return _rejectionOptimiserResultRequestListDetails;
            }
            set
            {
                Set(() => RejectionOptimiserResultRequestListDetails, ref _rejectionOptimiserResultRequestListDetails, value);
            }
        }

        /// <summary>
        /// Available crew incompatibilty type list.
        /// </summary>
        public List<Lookup> CrewIncompatibilityTypeList
        {
            get
            {
                return _crewIncompatibilityTypeList;
            }
            set
            {
                Set(() => CrewIncompatibilityTypeList, ref _crewIncompatibilityTypeList, value);
            }
        }

        /// <summary>
        /// Selected crew incompatibilty type.
        /// </summary>
        public Lookup SelectedCrewIncompatibilityType
        {
            get
            {
                return _selectedCrewIncompatibilityType;
            }
            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // type again neither recomputes visibility nor rewrites the requests.
                if (Set(() => SelectedCrewIncompatibilityType, ref _selectedCrewIncompatibilityType, value))
                {
                    OnSelectedCrewIncompatibilityTypeChanged();
                    if (SelectedCrewIncompatibilityType != null)
                    {
                        // Copies the chosen type's identifier to every request; choosing null
                        // leaves the identifiers the requests already hold.
                        RejectionOptimiserResultRequestListDetails.ForEach(x => x.IncompatibilityTypeId = SelectedCrewIncompatibilityType.Identifier);
                    }
                }
            }
        }

        /// <summary>
        /// Indicates whether owner is visible or not.
        /// </summary>
        public bool IsOwnerVisible
        {
            get
            {
                return _isOwnerVisible;
            }
            set
            {
                Set(() => IsOwnerVisible, ref _isOwnerVisible, value);
            }
        }

        /// <summary>
        /// Indicates whether seafarer is visible or not.
        /// </summary>
        public bool IsSeafarerVisible
        {
            get
            {
                return _isSeafarerVisible;
            }
            set
            {
                Set(() => IsSeafarerVisible, ref _isSeafarerVisible, value);
            }
        }

        /// <summary>
        /// Indicates whether more than one record is being rejected.
        /// </summary>
        public bool IsMoreThanOneRecord
        {
            get
            {
                return _isMoreThanOneRecord;
            }
            set
            {
                Set(() => IsMoreThanOneRecord, ref _isMoreThanOneRecord, value);
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Uses the same text for both base title arguments and passes null as the third argument.
        /// </summary>
        public RejectOptimiserResultDialogViewModel() : base("Reject Optimiser Result", "Reject Optimiser Result", null) 
        {
            ShowTransparentBackground = true;
        }
        #region Commands

        /// <summary>
        /// Gets the reject command.
        /// </summary>
        public RelayCommand RejectCommand
        {
            get
            {
                // Created lazily on first read and cached, so bindings and RaiseCommandChanges
                // share one instance.
                return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject));
            }
        }
        private RelayCommand _rejectCommand;

        #endregion Commands

        #region Private Methods

        /// <summary>
        /// Fires when selected crew incompatibility type changed.
        /// </summary>
        private void OnSelectedCrewIncompatibilityTypeChanged()
        {
            // Both flags depend on the one-time flag and the selected type, so they are recomputed
            // together whenever either changes.
            SetOwnerVisibility();
            SetSeafarerVisibility();
        }

        /// <summary>
        /// sets owner visibility.
        /// </summary>
        private void SetOwnerVisibility()
        {
            // True only for a recurring rejection whose selected type is the Owners key, which the
            // owner section depends on.
            IsOwnerVisible = (IsRejectionTypeOneTime == false) && SelectedCrewIncompatibilityType != null && SelectedCrewIncompatibilityType.Identifier == EnumsHelper.GetKeyValue(IncompatibilityType.Owners);
        }

        /// <summary>
        /// Sets seafarer visibility.
        /// </summary>
        private void SetSeafarerVisibility()
        {
            // Same rule as the owner flag but matched against the Crew key, so at most one of the
            // two sections can be visible.
            IsSeafarerVisible = (IsRejectionTypeOneTime == false) && SelectedCrewIncompatibilityType != null && SelectedCrewIncompatibilityType.Identifier == EnumsHelper.GetKeyValue(IncompatibilityType.Crew);
        }

        /// <summary>
        /// Gets vessel summary details.
        /// </summary>
        /// <param name="vesselId">Vessel identifier.</param>
        /// <param name="token">cancellation token.</param>
        private async Task GetVesselSummaryDetails(string vesselId, CancellationToken token)
        {
            // The busy indicator is counted: each AddIsBusy here is matched by the RemoveIsBusy
            // below, even when the call is cancelled.
            AddIsBusy();
            try
            {
                // A cancelled load is swallowed and the previous summary is kept, which is null on
                // a first load.
                VesselSummaryDetails = await VMService.DataService.CrewingDataserviceAPI.GetVesselDetailForCrewList(vesselId, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();
            // Only a loaded summary with at least one request gets vessel data copied onto the
            // requests.
            if ((VesselSummaryDetails != null) && (RejectionOptimiserResultRequestListDetails != null) && RejectionOptimiserResultRequestListDetails.Any())
            {
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.VesselTypeId = VesselSummaryDetails.VesselTypeId);
                // The vessel's client becomes the company on every request; Refresh calls this
                // after setting the one-time flag, because that setter clears CompanyId.
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.CompanyId = VesselSummaryDetails.VesselClientId);
            }
        }

        /// <summary>
        /// Fires when selected crew changed.
        /// </summary>
        /// <param name="selectedCrew">Selected crew.</param>
        private async void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            // Reads the id from the chosen seafarer's entity and stores it before copying it to
            // the requests.
            CrewId = selectedCrew.Entity.CrewId;
            if (RejectionOptimiserResultRequestListDetails != null && RejectionOptimiserResultRequestListDetails.Any())
            {
                // Every request gets the same incompatible crew member, since one choice applies
                // to the whole batch.
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.IncompatibleCrewID = CrewId);
            }
        }

        /// <summary>
        /// Fires when lookup selection changed.
        /// </summary>
        /// <param name="userDetails">User details.</param>
        private void UserLookupControl_SelectedItemChanged(BaseScrollItem<DataServices.Shared.Contracts.Common.UserSearchResponse> userDetails)
        {
            // Kept even when null so that Cleanup can release the last selected item.
            _userDetails = userDetails;
            // A null selection or one without an entity leaves the user ids already on the
            // requests unchanged.
            if (RejectionOptimiserResultRequestListDetails != null && RejectionOptimiserResultRequestListDetails.Any() && userDetails != null && userDetails.Entity != null)
            {
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.IncompatibleUserID = _userDetails.Entity.UserId);
            }
        }

        /// <summary>
        /// Gets crew incompatibility type list.
        /// </summary>
        /// <param name="token">Cancellation token.</param>
        private async Task GetRejectionTypes(CancellationToken token)
        {
            // Starts as an empty list so that a cancelled call leaves the current list untouched.
            List<Lookup> tempCrewIncompatibilityTypeList = new List<Lookup>();
            AddIsBusy();
            try
            {
                tempCrewIncompatibilityTypeList = await VMService.DataService.CrewingDataserviceAPI.GetAllCRWIncompatibilityType(token);
            }
            catch (OperationCanceledException)
            {
            }
            RemoveIsBusy();

            // The loaded list replaces the current one only when it has entries and the current
            // list exists, which is why Refresh assigns an empty list before calling this.
            if ((tempCrewIncompatibilityTypeList != null) && tempCrewIncompatibilityTypeList.Any() && CrewIncompatibilityTypeList != null)
            {
                CrewIncompatibilityTypeList = tempCrewIncompatibilityTypeList;
                // Picks the first type by default; through the setter this also recomputes
                // visibility and stamps the type on every request.
                SelectedCrewIncompatibilityType = CrewIncompatibilityTypeList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Rejects the optimiser result.
        /// </summary>
        private void Reject()
        {
            // Starts the save with the dialog's current token; the task is not awaited, so the
            // command returns before the save completes.
            Task saveTask = SaveRejectionOptimiserResultDetails(GetCurrentCancellationToken());
        }

        /// <summary>
        /// Saves optimiser result rejection details.
        /// </summary>
        private async Task SaveRejectionOptimiserResultDetails(CancellationToken token)
        {
            // Stays false when the request list is empty or the call is cancelled, which leads to
            // the error alert below.
            bool result = false;
            // If validation fails nothing is sent and the dialog stays open.
            if (Validate())
            {
                if (RejectionOptimiserResultRequestListDetails != null && RejectionOptimiserResultRequestListDetails.Any())
                {
                    // The one-time flag is copied only here, at save time, rather than when the
                    // option changes.
                    RejectionOptimiserResultRequestListDetails.ForEach(x => x.IsOneTimeRejection = IsRejectionTypeOneTime);
                    if (SelectedCrewIncompatibilityType != null)
                    {
                        // Re-applies the selected type just before saving, since choosing one-time
                        // clears the type on every request.
                        RejectionOptimiserResultRequestListDetails.ForEach(x => x.IncompatibilityTypeId = SelectedCrewIncompatibilityType.Identifier);
                    }
                    AddIsBusy();
                    try
                    {
                        // The whole batch goes in one call, as the underlying entities of the
                        // request view models.
                        result = await VMService.DataService.CrewingDataserviceAPI.SaveRejectionOptimiserResult(RejectionOptimiserResultRequestListDetails.ToList().Select(x => x.Entity).ToList(), token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Success, "Success! Details saved successfully.");
                    // Broadcasts the boolean under the "OptimisationRejection" token so that
                    // listeners can react after a successful save.
                    Messenger.Default.Send(result, "OptimisationRejection");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Sorry! Details could not be saved.");
                }
                // Runs after success and failure alike, so the dialog closes without leaving
                // pending changes either way.
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.ClearIsDirty());
                Close();
            }
        }

        /// <summary>
        /// Adds validation.
        /// </summary>
        private void AddValidation()
        {
            // Registers a rule for RejectionReason: it returns an empty message when the reason
            // has text and "Comments can not be empty." for null, empty or whitespace input.
            AddPropertyValidation(
                () => (RejectionReason),
                () =>
                {
                    var validationMessage = System.String.Empty;
                    if (String.IsNullOrWhiteSpace(RejectionReason) || (RejectionReason == null))
                    {
                        validationMessage = "Comments can not be empty.";
                    }
                    return validationMessage;
                });
        }
        #endregion Private Methods

        #region Protected Method

        /// <summary>
        /// Intialisation logic.
        /// </summary>
        protected override void Initialise()
        {
            // Creates the empty request list before base initialisation, so that Refresh can add
            // requests to it.
            RejectionOptimiserResultRequestListDetails = new List<RejectOptimserRequestViewModel>();
            base.Initialise();
        }

        /// <summary>
        /// Intialisation logic after navigation data is set.
        /// </summary>
        /// <param name="parameter">Navigation parameter.</param>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // Reads the keys "VesselId" and "Crew"; a parameter that is not a dictionary
                // builds no requests.
                Dictionary<string, object> ParameterDictionary = parameter as Dictionary<string, object>;
                if (ParameterDictionary != null)
                {
                    _vesselId = ParameterDictionary["VesselId"] as string;
                    List<DataServices.Shared.Contracts.Crew.CrewListDetail> tempSelectedCrewsList = ParameterDictionary["Crew"] as List<DataServices.Shared.Contracts.Crew.CrewListDetail>;

                    SelectedCrewList = new List<CrewListDetailViewModel>();
                    // Wraps each crew detail in a view model so that its crew id and berth
                    // assignment can be read below.
                    SelectedCrewList.AddRange(tempSelectedCrewsList.Select(x => new CrewListDetailViewModel(x, this.NavigationContext, false)).ToList());

                    if (RejectionOptimiserResultRequestListDetails != null)
                    {
                        // One request per crew member, carrying its crew id, its berth assignment
                        // as the optimiser berth id and the shared vessel id; for example two crew
                        // members give two requests for the same vessel.
                        RejectionOptimiserResultRequestListDetails.AddRange(SelectedCrewList.Select(x => new RejectOptimserRequestViewModel(new RejectOptimserRequest() { CrewId = x.CrewId, OptimiserResponseBerthId = x.BerthAssignmentId, VesselId = _vesselId }, this.NavigationContext, false)));
                    }
                }
            }

            // For example three requests give true and one gives false; an empty list also gives
            // false.
            IsMoreThanOneRecord = RejectionOptimiserResultRequestListDetails != null && RejectionOptimiserResultRequestListDetails.Any() && RejectionOptimiserResultRequestListDetails.Count > 1;
            // An empty, non-null list is needed so that GetRejectionTypes will accept the loaded
            // types.
            CrewIncompatibilityTypeList = new List<Lookup>();
            // Defaults to one-time, which clears the company and incompatibility fields on every
            // request and hides the owner and seafarer sections.
            IsRejectionTypeOneTime = true;
            if (IsMoreThanOneRecord)
            {
                // Only batches get this default reason, which the reason setter then copies to
                // every request; a single rejection starts without one, so validation needs the
                // user to type a reason.
                RejectionReason = "Mass rejection - One time.";
            }
            // One token is shared by both loads, so cancelling it stops either the vessel summary
            // or the type list, whichever is running.
            var token = CreateCurrentCancelationToken();

            // The vessel summary loads before the type list, and both run after the one-time
            // default so that the company and the default type are not cleared again.
            await GetVesselSummaryDetails(_vesselId, token);
            await GetRejectionTypes(token);

            #region Crew lookup

            // Creates the field here only so that Cleanup has an instance to release.
            _crewDetails = new CrewSearchResultViewModel();
            // The crew lookup reports each selection through SelectedCrewChanged, which copies the
            // crew id to every request.
            CrewLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, false) { CanCheckClientCrewSearchRestrict = true };

            #endregion Crew lookup

            #region User lookup

            // Limits the user lookup to the Finance, Operation and Technical departments.
            var departments = new List<UserDepartmentViewModel>() {
                new UserDepartmentViewModel(Departments.Finance, NavigationContext),
                new UserDepartmentViewModel(Departments.Operation, NavigationContext),
                new UserDepartmentViewModel(Departments.Technical, NavigationContext)
                };
            // Selections come back through UserLookupControl_SelectedItemChanged, which copies the
            // user id to every request.
            AvailableUsersLookup = new UserLookupControlViewModel(NavigationContext, departments, null, UserLookupControl_SelectedItemChanged, true);

            #endregion User lookup

            if (RejectionOptimiserResultRequestListDetails != null)
            {
                // Called only after every default above has been written to the requests.
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.SetStartMarkDirty());
            }
            // Registered at the end of Refresh, after the default reason has been set.
            AddValidation();
        }

        /// <summary>
        /// Raise command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The getter creates the command on first use, so this check always passes and the
            // Reject button's enabled state is re-evaluated.
            if (RejectCommand != null)
            {
                RejectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (_crewDetails != null)
            {
                // Each object is released before its reference is dropped, so nothing is left
                // holding it.
                _crewDetails.Cleanup();
                _crewDetails = null;
            }
            if (_userDetails != null)
            {
                _userDetails.Cleanup();
                _userDetails = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails = null;
            }
            if (CrewLookup != null)
            {
                // Both lookups clear their items before their own cleanup and are then set to null
                // through their properties.
                CrewLookup.CleanupItems();
                CrewLookup.Cleanup();
                CrewLookup = null;
            }
            if (AvailableUsersLookup != null)
            {
                AvailableUsersLookup.CleanupItems();
                AvailableUsersLookup.Cleanup();
                AvailableUsersLookup = null;
            }
            if (SelectedCrewList != null)
            {
                SelectedCrewList.Clear();
                SelectedCrewList = null;
            }
            if (RejectionOptimiserResultRequestListDetails != null)
            {
                // Each request is cleared of pending changes before it is cleaned up, then the
                // list itself is emptied and dropped.
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.ClearIsDirty());
                RejectionOptimiserResultRequestListDetails.ForEach(x => x.Cleanup());
                RejectionOptimiserResultRequestListDetails.Clear();
                RejectionOptimiserResultRequestListDetails = null;
            }
            if (CrewIncompatibilityTypeList != null)
            {
                CrewIncompatibilityTypeList.Clear();
                CrewIncompatibilityTypeList = null;
            }
            if (SelectedCrewIncompatibilityType != null)
            {
                // Goes through the setter, which recomputes both visibility flags.
                SelectedCrewIncompatibilityType = null;
            }

            // Dropping the cached command makes the next read of RejectCommand create a new one.
            _rejectCommand = null;

            base.Cleanup();
        }
        #endregion Protected Method
    }
}
