/*
 * Drives a dialog that adds, edits, views or reviews one crew appraisal, taking crew and appraisal
 * ids and mode flags from a parameter dictionary passed to Refresh. Refresh sets the title and
 * approve/dispute flags, then awaits LoadFormData, which loads header, reason and manager lookups
 * in parallel, builds the type and promotion lists from enums, and either fetches the stored
 * appraisal or builds a blank one. The CrewAppraisalMainViewModel held in CrewAppraisalsDetails is
 * shared by every handler, and most of them dereference it, so it must be set before saving,
 * linking a service or reviewing. Save stores a draft, SaveAndReview stores a chosen status, and
 * the review dialog posts approve or dispute through a separate status update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Dialog view model for adding, editing, viewing and reviewing a crew appraisal.
    /// </summary>
    internal class AddEditVMSAppraisalDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Crew id read from the "CrewId" parameter; when blank, LoadFormData skips all lookup
        /// loading and the header, so the type, reason and manager lists stay null.
        /// </summary>
        private String _crewId = null;
        /// <summary>
        /// Appraisal id from the "AppraisalId" parameter; blank means a new appraisal, otherwise
        /// the record is fetched, and it is also the id sent with reviewer status updates.
        /// </summary>
        private String _appraisalId = null;
        /// <summary>
        /// Optional callback from the "SaveCrewOldAppraisalDetailsAction" parameter, called with
        /// the entity after a reviewer approve or dispute succeeds.
        /// </summary>
        private Action<CrewAppraisalMain> _onAppraisalStatusSaved = null;
        /// <summary>
        /// True when the caller passed "IsNavigateFromAppraisalReview", which switches Refresh to
        /// the review title and turns on CanReviewAppraisal.
        /// </summary>
        private Boolean _isNavigateFromAppraisalReview = false;
        private Dictionary<String, Object> _parameterDictionary = null;

        private CrewSummaryHeaderWrapper _headerData = null;
        private List<Lookup> _appraisalTypesList = null;
        private Lookup _selectedAppraisalType = null;
        /// <summary>
        /// Backing value for IsAppraisalTypeVessel, whose setter clears the appraiser fields of the
        /// other appraiser kind on the details object.
        /// </summary>
        private Boolean _isAppraisalTypeVessel = false;

        private List<Lookup> _appraisalReasonsList = null;
        private Lookup _selectedAppraisalReason = null;

        private List<Lookup> _considerForPromotionList = null;
        private Lookup _selectedConsiderForPromotion = null;

        private Lookup _selectedMasterCrew = null;

        private List<Lookup> _crewManagerList = null;
        private Lookup _selectedCrewManager = null;

        private Lookup _selectedVesselAppraiserForRank = null;

        /// <summary>
        /// The single appraisal being edited; replaced on each load and read by nearly every
        /// handler, so they assume it is not null.
        /// </summary>
        private CrewAppraisalMainViewModel _crewAppraisalsDetails = null;

        /// <summary>
        /// Lookup control for the superintendent appraiser, created in Initialise with
        /// GetSuperintendentAppraisersList as its callback.
        /// </summary>
        private UserByRoleLookupControlViewModel _superintendentAppraiserList = null;

        /// <summary>
        /// Shown creation date: today for new appraisals, replaced by the stored CreatedOn when an
        /// existing appraisal loads.
        /// </summary>
        private DateTime _displayCreatedOn = default(DateTime);
        private String _displayCreatedBy = null;

        private User _currentUser = null;
        private Boolean _canApproveDispute = false;
        private Boolean _canViewAppraisal = false;
        private Boolean _canReviewAppraisal = false;
        #endregion
        #region Public Properties

        public Dictionary<String, Object> ParameterDictionary
        {
            get { return _parameterDictionary; }
            set
            {
                Set(() => ParameterDictionary, ref _parameterDictionary, value);
            }
        }

        public CrewSummaryHeaderWrapper HeaderData
        {
            get { return _headerData; }
            set
            {
                Set(() => HeaderData, ref _headerData, value);
            }
        }

        public List<Lookup> AppraisalTypesList
        {
            get { return _appraisalTypesList; }
            set
            {
                Set(() => AppraisalTypesList, ref _appraisalTypesList, value);
            }
        }

        /// <summary>
        /// Selecting a type recomputes IsAppraisalTypeVessel by comparing its identifier with the
        /// VMS key value, and copies the identifier into ActualAppraisalType, which GetDataForSave
        /// prefers over AppraisalType.
        /// </summary>
        public Lookup SelectedAppraisalType
        {
            get { return _selectedAppraisalType; }
            set
            {
                Set(() => SelectedAppraisalType, ref _selectedAppraisalType, value);

                // A null selection, such as a failed FirstOrDefault lookup, leaves both the vessel
                // flag and ActualAppraisalType unchanged.
                if (SelectedAppraisalType != null)
                {
                    //Summary -> appraisal tab -> Add appraisal -> appraisal type -> appraiser -> superintendent
                    IsAppraisalTypeVessel = SelectedAppraisalType.Identifier == EnumsHelper.GetKeyValue(CrewAppraisalType.VMS);

                    // On the first load LoadDataFromEnums selects a type before the details object
                    // exists, so only the vessel flag is set at that point.
                    if (CrewAppraisalsDetails != null)
                    {
                        CrewAppraisalsDetails.ActualAppraisalType = SelectedAppraisalType.Identifier;
                        
                    }
                }
            }
        }

        /// <summary>
        /// Keeps only one appraiser kind filled in: choosing a vessel type clears the
        /// superintendent id and name, any other type clears the officer id and name.
        /// </summary>
        public Boolean IsAppraisalTypeVessel
        {
            get { return _isAppraisalTypeVessel; }
            set
            {
                Set(() => IsAppraisalTypeVessel, ref _isAppraisalTypeVessel, value);

                // The clearing is skipped while no details object is loaded, so nothing is lost
                // when types are set before the appraisal exists.
                if (CrewAppraisalsDetails != null)
                {
                    if (IsAppraisalTypeVessel)
                    {
                        CrewAppraisalsDetails.SuperintendentCrewId = null;
                        CrewAppraisalsDetails.SuperintendentCrewName = null;
                    }
                    else
                    {
                        CrewAppraisalsDetails.OfficerCrewId = null;
                        CrewAppraisalsDetails.OfficerName = null;
                    }

                }
            }
        }

        public List<Lookup> AppraisalReasonsList
        {
            get { return _appraisalReasonsList; }
            set
            {
                Set(() => AppraisalReasonsList, ref _appraisalReasonsList, value);
            }
        }

        public Lookup SelectedAppraisalReason
        {
            get { return _selectedAppraisalReason; }
            set
            {
                Set(() => SelectedAppraisalReason, ref _selectedAppraisalReason, value);
            }
        }

        public List<Lookup> ConsiderForPromotionList
        {
            get { return _considerForPromotionList; }
            set
            {
                Set(() => ConsiderForPromotionList, ref _considerForPromotionList, value);
            }
        }

        public Lookup SelectedConsiderForPromotion
        {
            get { return _selectedConsiderForPromotion; }
            set
            {
                Set(() => SelectedConsiderForPromotion, ref _selectedConsiderForPromotion, value);
            }
        }

        public Lookup SelectedMasterCrew
        {
            get { return _selectedMasterCrew; }
            set
            {
                Set(() => SelectedMasterCrew, ref _selectedMasterCrew, value);
            }
        }

        public List<Lookup> CrewManagerList
        {
            get { return _crewManagerList; }
            set
            {
                Set(() => CrewManagerList, ref _crewManagerList, value);
            }
        }

        public Lookup SelectedCrewManager
        {
            get { return _selectedCrewManager; }
            set
            {
                Set(() => SelectedCrewManager, ref _selectedCrewManager, value);
            }
        }

        public Lookup SelectedVesselAppraiserForRank
        {
            get { return _selectedVesselAppraiserForRank; }
            set
            {
                Set(() => SelectedVesselAppraiserForRank, ref _selectedVesselAppraiserForRank, value);
            }
        }

        /// <summary>
        /// Refresh subscribes to this object's PropertyChanged and to each question item's
        /// PropertyChanged after loading, and Cleanup unsubscribes the object's handler.
        /// </summary>
        public CrewAppraisalMainViewModel CrewAppraisalsDetails
        {
            get { return _crewAppraisalsDetails; }
            set
            {
                Set(() => CrewAppraisalsDetails, ref _crewAppraisalsDetails, value);
            }
        }

        public UserByRoleLookupControlViewModel SuperintendentAppraiserList
        {
            get { return _superintendentAppraiserList; }
            set
            {
                Set(() => SuperintendentAppraiserList, ref _superintendentAppraiserList, value);
            }
        }

        public DateTime DisplayCreatedOn
        {
            get { return _displayCreatedOn; }
            set
            {
                Set(() => DisplayCreatedOn, ref _displayCreatedOn, value);
            }
        }

        public String DisplayCreatedBy
        {
            get { return _displayCreatedBy; }
            set
            {
                Set(() => DisplayCreatedBy, ref _displayCreatedBy, value);
            }
        }


        /// <summary>
        /// Fetched by GetCurrentUser; its display name becomes DisplayCreatedBy, and its UserId is
        /// stamped as reviewer in ExecuteSaveAndReview.
        /// </summary>
        public User CurrentUser
        {
            get { return _currentUser; }
            private set
            {
                Set(() => CurrentUser, ref _currentUser, value);

                if (CurrentUser != null)
                {
                    DisplayCreatedBy = CurrentUser.UserDisplayName;
                }
            }
        }

        /// <summary>
        /// Recomputed twice in Refresh: first from the mode, then again from the loaded appraisal
        /// status.
        /// </summary>
        public Boolean CanApproveDispute
        {
            get { return _canApproveDispute; }
            set { Set(() => CanApproveDispute, ref _canApproveDispute, value); }
        }

        public Boolean CanViewAppraisal
        {
            get { return _canViewAppraisal; }
            set { Set(() => CanViewAppraisal, ref _canViewAppraisal, value); }
        }

        public Boolean CanReviewAppraisal
        {
            get { return _canReviewAppraisal; }
            set { Set(() => CanReviewAppraisal, ref _canReviewAppraisal, value); }
        }

        #endregion
        #region Contructors and Destructors

        /// <summary>
        /// Passes the dialog's name to the base navigation view model; data is loaded later by
        /// Refresh, not here.
        /// </summary>
        public AddEditVMSAppraisalDialogViewModel()
            : base("Add Edit VMS Appraisal", "Add Edit VMS Appraisal", null)
        {
            CrewAppraisalMainViewModel CrewAppraisalVM = new CrewAppraisalMainViewModel();
        }

        #endregion
        /// <summary>
        /// Method to implement in order to refresh the data for the viewmodel
        /// This method is called even when parameter is passed or not for refresh
        /// </summary>
        protected override async void Refresh(Object parameter)
        {
            #region Refresh Data

            // With a null parameter nothing is loaded, but the subscription block below still runs
            // against whatever details object is already held.
            if (parameter != null)
            {
                // A parameter that is not a string-to-object dictionary leaves ParameterDictionary
                // null, so the ids stay unchanged, but the token, title and load steps below still
                // run.
                ParameterDictionary = parameter as Dictionary<String, Object>;

                if (ParameterDictionary != null)
                {
                    // These three keys are read with the indexer, so the dictionary must contain
                    // them; the two optional keys below are guarded with ContainsKey.
                    _crewId = ParameterDictionary["CrewId"] as String;
                    _appraisalId = ParameterDictionary["AppraisalId"] as String;
                    CanViewAppraisal = Convert.ToBoolean(ParameterDictionary["IsInViewMode"]);

                    if (ParameterDictionary.ContainsKey("SaveCrewOldAppraisalDetailsAction")
                        && ParameterDictionary["SaveCrewOldAppraisalDetailsAction"] != null)
                    {
                        _onAppraisalStatusSaved = ParameterDictionary["SaveCrewOldAppraisalDetailsAction"] as Action<CrewAppraisalMain>;
                    }
                    if (ParameterDictionary.ContainsKey("IsNavigateFromAppraisalReview")
                        && ParameterDictionary["IsNavigateFromAppraisalReview"] != null)
                    {
                        _isNavigateFromAppraisalReview = Convert.ToBoolean(ParameterDictionary["IsNavigateFromAppraisalReview"]);
                    }
                }
                // Any earlier load is cancelled by releasing its token before a new one is created
                // and shared by the user fetch and every load call.
                ReleaseCurrentCancelationToken();

                CancellationToken token = CreateCurrentCancelationToken();

                // Started without awaiting, so the current user may arrive while or after the form
                // data loads.
                GetCurrentUser(token);

                // Mode selection: no appraisal id gives Add; an id without review navigation gives
                // View or Edit by IsInViewMode; review navigation gives Review with
                // CanReviewAppraisal set.
                if (string.IsNullOrWhiteSpace(_appraisalId))
                {
                    Title = "Add Appraisal";
                    CanApproveDispute = false;
                }
                else if(!_isNavigateFromAppraisalReview)
                {
                    if (CanViewAppraisal)
                    {
                        Title = "View Appraisal";
                        CanApproveDispute = false;
                    }
                    else
                    {
                        Title = "Edit Appraisal";
                        CanApproveDispute = true;
                    }

                }
                else if(_isNavigateFromAppraisalReview)
                {
                    Title = "Review Appraisal";
                    CanApproveDispute = false;
                    CanReviewAppraisal = true;
                }

                // Awaited so the subscriptions and dirty reset below see the newly created details
                // object.
                await LoadFormData(token);
                
            }

            #endregion
            // Handlers are attached only after loading, so setting initial values during the load
            // does not fire them.
            if (CrewAppraisalsDetails != null)
            {
                //subscribe to property changed event on all info that affect working copy dirty state
                CrewAppraisalsDetails.PropertyChanged += CrewAppraisalsDetails_PropertyChanged;

                //Subscribe to property changed event for each child item
                CrewAppraisalsDetails.CrewAppraisalQuestionsList.ToList().ForEach(AppraisalResult => AppraisalResult.PropertyChanged += AppraisalResult_PropertyChanged);
                // Final rule: new or Approved appraisals never allow approve/dispute; otherwise it
                // is allowed unless in view mode. For example, review mode with a Draft status and
                // IsInViewMode false ends with CanApproveDispute true, overriding the false set
                // above.
                if (String.IsNullOrWhiteSpace(_appraisalId) || (!String.IsNullOrWhiteSpace(_appraisalId) && CrewAppraisalsDetails.AppraisalStatus == EnumsHelper.GetKeyValue(CrewAppraisalStatus.Approved)))
                {
                    CanApproveDispute = false;
                }
                else
                {
                    if (CanViewAppraisal)
                    {
                        CanApproveDispute = false;
                    }
                    else
                    {
                        CanApproveDispute = true;
                    }
                }
                //Set working copy dirty status to false
                CrewAppraisalsDetails.SetStartMarkDirty();
            }

            // Base refresh is called last, after data and flags are in place.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Initialision of the view model done in this code block.
        /// Called when view model is created
        /// Load the elements with default values, grid datasource etc
        /// </summary>
        protected override void Initialise()
        {
            // Default title until Refresh picks the mode-specific one.
            Title = "Add Appraisal";

            // The callback receives the user's superintendent selection and copies it into the
            // appraisal details.
            SuperintendentAppraiserList = new UserByRoleLookupControlViewModel(NavigationContext, GetSuperintendentAppraisersList);
            DisplayCreatedOn = DateTime.Today;
            
            base.Initialise();
        }

        /// <summary>
        /// Re-evaluates Save's CanExecute, which depends on the navigation context's dirty state,
        /// before the base command refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Private Mthods

        /// <summary>
        /// Async void, so callers cannot await it; CurrentUser is null until the call completes.
        /// </summary>
        private async void GetCurrentUser(CancellationToken token)
        {
            CurrentUser = await VMService.UserSessionData.GetCurrentUser();
        }

        /// <summary>
        /// Only refreshes command state; unlike question edits, changes here do not call
        /// AddIsDirty.
        /// </summary>
        void CrewAppraisalsDetails_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //Raise Command Changes
            RaiseCommandChanges();
        }

        #region Load Data

        /// <summary>
        /// Order matters: lookups and the type list must exist before the appraisal is loaded,
        /// because UpdateCrewContractIdInternally searches AppraisalTypesList.
        /// </summary>
        private async Task LoadFormData(CancellationToken token)
        {
            AddIsBusy();

            //If Crew Details not null then Load the Header data and Reason for appraisal data
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                // The three service calls run concurrently on the shared token; each swallows its
                // own cancellation, so WhenAll completes even when cancelled.
                await Task.WhenAll
                (
                    LoadCrewHeaderData(token),
                    LoadAppraisalsReasonsData(token),
                    LoadCrewManagerData(token)
                );

                // Runs after the service lookups and is also skipped when the crew id is blank.
                LoadDataFromEnums();
            }

            //If Appraisal ID NOT NULL then load the Appraisal details from API
            if (!string.IsNullOrWhiteSpace(_appraisalId))
            {
                // On a failed fetch CrewAppraisalsDetails keeps its previous value, null on a
                // first load, so Refresh then skips the subscriptions.
                await GetAppraisalDetailsForEdit(token);
            }
            //If Appraisal ID is null then assign default values to create a new Appraisal
            else
            {
                // New appraisals start with all four dates set to today with Unspecified kind,
                // empty training and result lists, and the VMS type key.
                CrewAppraisalsDetails = new CrewAppraisalMainViewModel(new EvraTo.Contracts.DtoClasses.CrewAppraisalMain
                {
                    ReportDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),
                    ReviewFrom = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),
                    ReviewTo = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),
                    ManagerReviewDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified),
                    CrewTrainingNeeds = new List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewTrainingNeed>(),
                    CrewAppraisalResults = new List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewAppraisalResult>(),
                    AppraisalType = EnumsHelper.GetKeyValue(CrewAppraisalType.VMS)
                }, NavigationContext);
            }

            //Remove busy indicator
            RemoveIsBusy();
        }

        //Loading data from enums for drop-down
        public void LoadDataFromEnums()
        {
            // Each enum value becomes a lookup whose Identifier is the enum's key value and whose
            // Description is looked up from that key.
            List<Lookup> appraisalTypeList = new List<Lookup>();

            //Get Appraisals Types list
            foreach (CrewAppraisalType appraisalType in EnumsHelper.GetValues<CrewAppraisalType>())
            {
                String id = EnumsHelper.GetKeyValue(appraisalType);
                appraisalTypeList.Add
                (
                    new Lookup()
                    {
                        Identifier = id,
                        Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(CrewAppraisalType), id)
                    }
                );
            }

            if (appraisalTypeList != null && appraisalTypeList.Any())
            {
                AppraisalTypesList = appraisalTypeList;
                // The first type is selected by default, which also sets IsAppraisalTypeVessel
                // through the setter.
                SelectedAppraisalType = AppraisalTypesList.FirstOrDefault();
            }

            // The promotion list gets no default selection, unlike the type list.
            List<Lookup> considerForPromotionList = new List<Lookup>();

            //Get Consider For Promotion list
            foreach (CrewAppraisalPromote consfrPromotion in EnumsHelper.GetValues<CrewAppraisalPromote>())
            {
                String id = EnumsHelper.GetKeyValue(consfrPromotion);
                considerForPromotionList.Add
                (
                    new Lookup()
                    {
                        Identifier = id,
                        Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(CrewAppraisalPromote), id)
                    }
                );
            }

            if (considerForPromotionList != null && considerForPromotionList.Any())
            {
                ConsiderForPromotionList = considerForPromotionList;

            }
        }

        /// <summary>
        /// Public and callable alone, but uses the _crewId field, which Refresh must set first.
        /// </summary>
        public async Task LoadCrewHeaderData(System.Threading.CancellationToken token)
        {
            try
            {
                // A null result leaves the previous header in place; only cancellation is caught,
                // so other service errors propagate to LoadFormData.
                CrewPreview crewMemberData = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(_crewId, token);

                if (crewMemberData != null)
                {
                    HeaderData = new CrewSummaryHeaderWrapper(crewMemberData);
                }
            }
            catch (OperationCanceledException)
            {
                //Operation canceled
            }
        }

        private async Task LoadAppraisalsReasonsData(CancellationToken token)
        {
            try
            {
                List<Lookup> appraisalReasons = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalReasons(token);

                // An empty or null reasons result keeps the existing list rather than clearing it.
                if (appraisalReasons != null && appraisalReasons.Any())
                {
                    AppraisalReasonsList = appraisalReasons;
                }
            }
            catch (OperationCanceledException)
            {
                //Operation canceled
            }
        }

        private async Task LoadCrewManagerData(CancellationToken token)
        {
            try
            {
                List<Lookup> crewManagersLookup = await VMService.DataService.CrewingDataserviceAPI.GetCrewManagers(token);

                // An empty or null managers result keeps the existing list.
                if (crewManagersLookup != null && crewManagersLookup.Any())
                {
                    CrewManagerList = crewManagersLookup;
                }
            }
            catch (OperationCanceledException)
            {
                //Operation canceled.
            }
        }

        #endregion

        #region Overlapping Service
        /// <summary>
        /// Opens the overlap service record picker for this crew member, passing SetOnBoardDetails
        /// as the callback that receives the chosen record.
        /// </summary>
        public void GetLinkServiceDialog()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, SetOnBoardDetails);
        }

        /// <summary>
        /// Copies the picked service into the appraisal and picks the type by rank; anything that
        /// is not a CrewServiceHistory is ignored.
        /// </summary>
        private void SetOnBoardDetails(object onBoardDetails)
        {
            CrewServiceHistory selectedData = onBoardDetails as CrewServiceHistory;

            if (selectedData != null)
            {
                CrewAppraisalsDetails.ServiceId = selectedData.CrewServiceId;
                CrewAppraisalsDetails.VesselName = selectedData.VesselName;
                CrewAppraisalsDetails.RankId = selectedData.RankId;
                CrewAppraisalsDetails.RankDescription = selectedData.RankShortCode;
                CrewAppraisalsDetails.SignOnDate = selectedData.ServiceStartDate;
                CrewAppraisalsDetails.SignOffDate = selectedData.ServiceEndDate;
                CrewAppraisalsDetails.VesselId = selectedData.VesselId;
                // Cleared first so that if no type lookup matches below, GetDataForSave falls back
                // to the stored AppraisalType.
                CrewAppraisalsDetails.ActualAppraisalType = null;
                if(!string.IsNullOrWhiteSpace(CrewAppraisalsDetails.ServiceId))
                {
                    CrewAppraisalsDetails.EnableVesselAndMasterDropDown = true;
                    // Drop-downs are enabled only when a service id is present and the appraisal
                    // is not locked for edit.
                    CrewAppraisalsDetails.EnableDropDowns = CrewAppraisalsDetails.EnableVesselAndMasterDropDown && !CrewAppraisalsDetails.IsLockedForEdit;
                }
                // Master, MasterVal and StaffCaptain ranks select the "Superintendent3" lookup;
                // every other rank selects "Vessel3".
                if (CrewAppraisalsDetails.RankId == EnumsHelper.GetKeyValue(MaximumPromotableCrewRanks.Master) || CrewAppraisalsDetails.RankId == EnumsHelper.GetKeyValue(MaximumPromotableCrewRanks.MasterVal) || CrewAppraisalsDetails.RankId == EnumsHelper.GetKeyValue(MaximumPromotableCrewRanks.StaffCaptain))
                {
                    // Requires AppraisalTypesList, which is built only when a crew id was given; a
                    // missing identifier yields null and leaves the selection unchanged.
                    SelectedAppraisalType = AppraisalTypesList.Where(x => x.Identifier == "Superintendent3").FirstOrDefault();
                }
                else
                {
                    SelectedAppraisalType = AppraisalTypesList.Where(x => x.Identifier == "Vessel3").FirstOrDefault();


                }
            }
        }

        #endregion

        #region Save Query
        /// <summary>
        /// Fetches the stored appraisal, wraps it, and restores the superintendent selection,
        /// created info and type selection from it.
        /// </summary>
        private async Task GetAppraisalDetailsForEdit(CancellationToken token)
        {
            AddIsBusy();
            CrewAppraisalMain appraisalData = null;
            // Any exception, not only cancellation, is swallowed here, leaving appraisalData null.
            try
            {
                appraisalData = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalDetailById(_appraisalId, token);
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (appraisalData != null)
            {
                CrewAppraisalsDetails = new CrewAppraisalMainViewModel(appraisalData, NavigationContext);
                // Rebuilds the lookup control's selection from the stored superintendent id and
                // name so the saved appraiser shows in the control.
                SuperintendentAppraiserList.SelectedItem = new BaseScrollItem<Lookup>() { Entity = new Lookup() { Identifier = CrewAppraisalsDetails.SuperintendentCrewId, Description = CrewAppraisalsDetails.SuperintendentCrewName } };
                // Convert.ToDateTime turns a null CreatedOn into DateTime.MinValue.
                DisplayCreatedOn = Convert.ToDateTime(CrewAppraisalsDetails.CreatedOn);
                DisplayCreatedBy = CrewAppraisalsDetails.CreatedByUser;

                if (CrewAppraisalsDetails != null)
                {
                    // Maps the stored type text back onto the type drop-down.
                    UpdateCrewContractIdInternally(CrewAppraisalsDetails.AppraisalType);

                }
            }
        }

        /// <summary>
        /// Matches the value against the VMS and MSSP enum descriptions and selects the lookup
        /// whose Description equals that text; other values leave the selection as it is.
        /// </summary>
        public void UpdateCrewContractIdInternally(string value)
        {
            if (value.Equals(EnumsHelper.GetDescription<CrewAppraisalType>(CrewAppraisalType.VMS)))
            {
                SelectedAppraisalType = AppraisalTypesList.Where(x => x.Description == EnumsHelper.GetDescription<CrewAppraisalType>(CrewAppraisalType.VMS))
                                 .FirstOrDefault();
            }
            else if (value.Equals(EnumsHelper.GetDescription<CrewAppraisalType>(CrewAppraisalType.MSSP)))
            {
                SelectedAppraisalType = AppraisalTypesList.Where(x => x.Description == EnumsHelper.GetDescription<CrewAppraisalType>(CrewAppraisalType.MSSP))
                    .FirstOrDefault();
            }

            // Notification is raised explicitly so the view re-reads the selection even when
            // neither branch changed it.
            RaisePropertyChanged(() => SelectedAppraisalType);
        }

        /// <summary>
        /// Handles edits to individual question results: marks the dialog dirty once, then
        /// refreshes commands so Save can enable.
        /// </summary>
        void AppraisalResult_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!IsDirty)
            {
                AddIsDirty();
            }

            RaiseCommandChanges();
        }


        #region SAVE Command
        /// <summary>
        /// Save stays disabled until the navigation context reports unsaved changes.
        /// </summary>
        private Boolean CanSave()
        {
            //Save can be pressed only when the navigation context is dirty
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves the appraisal as Draft; locked appraisals skip validation, others must pass
        /// Validate first.
        /// </summary>
        private async void Save()
        {
            Boolean valid = false;

            //Validate Data
            if (CrewAppraisalsDetails != null && CrewAppraisalsDetails.IsLockedForEdit)
            {
                valid = true;
            }
            else
            {
                valid = CrewAppraisalsDetails.Validate();
            }
            // Starts with an empty response so that a cancelled save still reaches the failure
            // alert below.
            UpdateResponse<CrewAppraisalMain> saveAppraisal = new UpdateResponse<CrewAppraisalMain>();

            if (valid)
            {
                try
                {
                    //Add busy indicator
                    AddIsBusy();

                    // Status is forced to Draft before the entity is prepared and sent.
                    CrewAppraisalsDetails.AppraisalStatus = EnumsHelper.GetKeyValue(CrewAppraisalStatus.Draft);

                    // Must run before the service call, since it copies the crew id, lock state,
                    // type and question answers into the entity.
                    GetDataForSave();

                    saveAppraisal = await VMService.DataService.CrewingDataserviceAPI.SaveCrewAppraisalDetail(CrewAppraisalsDetails.Entity, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    //Operation canceled
                }
                finally
                {
                    //Remove busy indicator
                    RemoveIsBusy();
                }
                // After the success or failure alert, the EntityChangedMessage below is sent
                // either way, addressed to the parent navigation context ID, or an empty string
                // when there is no parent.
                if (saveAppraisal != null && saveAppraisal.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Appraisal saved successfully.");
                    // Closes only on success, so the user can correct and retry after an error.
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Unable to save appraisal.");
                }

                //Notify Dashboard about the change
                Messenger.Default.Send<EntityChangedMessage<CrewAppraisalMain>>
                (
                    new EntityChangedMessage<CrewAppraisalMain>
                    (
                        CrewAppraisalsDetails.Entity,
                        ChangeTypes.Updated,
                        NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : String.Empty
                    )
                );
            }
        }
        #endregion

        /// <summary>
        /// Locked appraisals list any blank mandatory fields and ask before saving; unlocked ones
        /// must pass Validate, and nothing happens when it fails.
        /// </summary>
        private async void SaveAndReview(CrewAppraisalStatus status)
        {

            if (CrewAppraisalsDetails != null)
            {
                // Locked appraisals skip Validate and use this manual field check instead.
                if (CrewAppraisalsDetails.IsLockedForEdit)
                {
                    if (CrewAppraisalsDetails != null)
                    {
                        List<string> getMandatoryFields = new List<string>();
                        if (CrewAppraisalsDetails.ReportDate == null)
                        {
                            getMandatoryFields.Add("Appraisal Report Date");
                        }
                        if (String.IsNullOrEmpty(CrewAppraisalsDetails.AppraisalType))
                        {
                            getMandatoryFields.Add("Appraisal Type");
                        }
                        if (String.IsNullOrEmpty(CrewAppraisalsDetails.AppraisalReasonId))
                        {
                            getMandatoryFields.Add("Reason");
                        }
                        if (String.IsNullOrEmpty(CrewAppraisalsDetails.VesselId))
                        {
                            getMandatoryFields.Add("Vessel");
                        }
                        if (String.IsNullOrEmpty(CrewAppraisalsDetails.RankId))
                        {
                            getMandatoryFields.Add("Rank");
                        }
                        if (CrewAppraisalsDetails.ReviewFrom == null)
                        {
                            getMandatoryFields.Add("Review Start");
                        }
                        if (CrewAppraisalsDetails.ReviewTo == null)
                        {
                            getMandatoryFields.Add("Review From");
                        }
                        if (CrewAppraisalsDetails.ManagerReviewDate == null)
                        {
                            getMandatoryFields.Add("Manager Review Date");
                        }
                        // Appraiser counts as filled if either the superintendent or the officer
                        // id is set, matching the vessel/superintendent split.
                        if (String.IsNullOrEmpty(CrewAppraisalsDetails.SuperintendentCrewId)
                            && String.IsNullOrEmpty(CrewAppraisalsDetails.OfficerCrewId))
                        {
                            getMandatoryFields.Add("Appraiser");
                        }
                        if (String.IsNullOrEmpty(CrewAppraisalsDetails.PromoteId))
                        {
                            getMandatoryFields.Add("Consider for promotion");
                        }

                        if (getMandatoryFields != null && getMandatoryFields.Any())
                        {
                            // Builds a numbered message, e.g. blank Reason and Vessel give "1)
                            // Reason" and "2) Vessel" lines, then a closing question.
                            int count = 1;
                            var blankFields = $"The below mandatory fields for the selected appraisal are blank: \r\n";

                            foreach (var item in getMandatoryFields)
                            {
                                blankFields += "    " + $"{count}) " + $"{item}" + "\r\n";

                                count++;
                            }
                            blankFields += $"\nAre you sure you still want to continue?";
                            // The dialog is asynchronous; saving only happens inside this
                            // callback, after this method has returned.
                            VMService.DialogService.Confirm(blankFields, async (Boolean? resultdata) =>
                            {
                                // A null or false answer counts as a refusal and shows the
                                // warning.
                                if (resultdata.HasValue && resultdata.Value)
                                {
                                    await ExecuteSaveAndReview(status);
                                }

                                else
                                {
                                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Please fill appraisal mandatory fields.");
                                    return;
                                }

                            });

                        }
                        else
                        {
                            // With no blank fields it saves with the Approved status, not the
                            // status passed in as the command parameter.
                            await ExecuteSaveAndReview(CrewAppraisalStatus.Approved);
                        }
                    }
                }
                else
                {
                    //Validate Data
                    if (CrewAppraisalsDetails.Validate())
                    {
                        await ExecuteSaveAndReview(status);
                    }
                }
            }
        }

        /// <summary>
        /// Shared save path for review saves: stamps status, reviewer and review date, prepares the
        /// entity, and sends it.
        /// </summary>
        private async Task ExecuteSaveAndReview(CrewAppraisalStatus status)
        {
            UpdateResponse<CrewAppraisalMain> saveAppraisal = new UpdateResponse<CrewAppraisalMain>();
            try
            {
                //Add busy indicator
                AddIsBusy();

                CrewAppraisalsDetails.AppraisalStatus = EnumsHelper.GetKeyValue(status);
                // Uses the user fetched by GetCurrentUser, which must have completed by this
                // point.
                CrewAppraisalsDetails.ReviewerUserId = CurrentUser.UserId;
                // Review date is today's local date, not the current time.
                CrewAppraisalsDetails.ReviewedOn = DateTime.Today;
                GetDataForSave();

                // Uses the current cancellation token, the one created in Refresh.
                saveAppraisal = await VMService.DataService.CrewingDataserviceAPI.SaveCrewAppraisalDetail(CrewAppraisalsDetails.Entity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Operation canceled
            }
            finally
            {
                //Remove busy indicator
                RemoveIsBusy();
            }
            // Unlike Save, the change message is sent only when the save succeeds.
            if (saveAppraisal != null && saveAppraisal.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! Appraisal saved successfully.");

                Messenger.Default.Send<EntityChangedMessage<CrewAppraisalMain>>
                (
                    new EntityChangedMessage<CrewAppraisalMain>
                    (
                        CrewAppraisalsDetails.Entity,
                        ChangeTypes.Updated,
                        NavigationContext != null && NavigationContext.ParentNavigationContext != null ? NavigationContext.ParentNavigationContext.ID : String.Empty
                    )
                );

                // Close follows the message so listeners are notified before the dialog goes away.
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! Unable to save appraisal.");
            }
        }


        /// <summary>
        /// Get superintendent list based on service.
        /// </summary>
        /// <param name="selectedItem"></param>
        private void GetSuperintendentAppraisersList(BaseScrollItem<Lookup> selectedItem)
        {
            // A selection copies its id and name into the superintendent fields; clearing the
            // control clears both.
            if (selectedItem != null && selectedItem.Entity != null)
            {
                if (CrewAppraisalsDetails != null)
                {
                    CrewAppraisalsDetails.SuperintendentCrewId = selectedItem.Entity.Identifier;
                    CrewAppraisalsDetails.SuperintendentCrewName = selectedItem.Entity.Description;
                }
            }
            else
            {
                if (CrewAppraisalsDetails != null)
                {
                    CrewAppraisalsDetails.SuperintendentCrewId = null;
                    CrewAppraisalsDetails.SuperintendentCrewName = null;
                }
            }
        }
        /// <summary>
        /// Converting customized question template details to Work copy question template.
        /// </summary>
        private void ConvertCustomContractToQuestionDetails()
        {
            // Replaces the entity's result list with one rebuilt from the question view models, so
            // edits made in the UI reach the saved entity.
            CrewAppraisalsDetails.Entity.CrewAppraisalResults = CrewAppraisalsDetails.CrewAppraisalQuestionsList.Select(x => new EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewAppraisalResult
            {
                QuestionId = x.AppraisalQuestionId,
                QuestionDescription = x.AppraisalQuestionDescription,
                AnswerId = x.AnswerId,
                AppraisalResultId = x.AppraisalResultId,
                AppraisalTemplateId = x.AppraisalTemplateId,
                IsCancelled = x.IsCancelled,
                IsTraining = x.IsTraining,
                QuestionComments = x.QuestionComments,
            }).ToList();

            // Takes the template id from the first result; an empty question list gives the
            // default value.
            CrewAppraisalsDetails.AppraisalTemplateId = CrewAppraisalsDetails.Entity.CrewAppraisalResults.Select(x => x.AppraisalTemplateId).FirstOrDefault();
        }

        #region Helper Method
        // Pre-Work before saving
        private void GetDataForSave()
        {
            // Fills save fields on the details object before the questions are copied into the
            // entity.
            CrewAppraisalsDetails.CrwId = _crewId;
            CrewAppraisalsDetails.IsCancelled = false;
            // Lock state and lock date come from the UI-facing properties.
            CrewAppraisalsDetails.IsLocked = CrewAppraisalsDetails.IsLockedForEdit;
            CrewAppraisalsDetails.LockedDate = CrewAppraisalsDetails.DisplayLockDate;
            // The type chosen in the drop-down wins; a blank ActualAppraisalType keeps the stored
            // type.
            CrewAppraisalsDetails.AppraisalType = string.IsNullOrWhiteSpace(CrewAppraisalsDetails.ActualAppraisalType) ? CrewAppraisalsDetails.AppraisalType : CrewAppraisalsDetails.ActualAppraisalType;
            // Runs last so the entity has the current answers when it is sent.
            ConvertCustomContractToQuestionDetails();
        }
                #endregion

        #region Navigation

        /// <summary>
        /// For navigating to review comment dialog
        /// </summary>
        private void NavigateReviewAppraisalCommentDetailsView()
        {
            // The dialog reports back through OnAppraisalReviewerCommentSaved; disputing is
            // offered only when the appraisal is not already marked as disputed.
            VMService.ModuleNavigationService.Crew.NavigateToApproveAppraisalReviewDialog(NavigationContext, new ApproveAppraisalNavParameter()
            {
                AppraisalReviewerCommentUpdateRequest = OnAppraisalReviewerCommentSaved,
                CanMarkAppraisalAsDispute = (CrewAppraisalsDetails != null && CrewAppraisalsDetails.AppraisalStatus == EnumsHelper.GetKeyValue(CrewAppraisalStatus.MarkedAsDispute) ? false : true)
            });
        }

        /// <summary>
        /// Sends the reviewer's decision as a status-only update, not a full appraisal save.
        /// </summary>
        private async void OnAppraisalReviewerCommentSaved(String reviewerComment, Boolean isApproved)
        {
            // A blank comment sends nothing, and no message is shown.
            if (!string.IsNullOrWhiteSpace(reviewerComment) && CrewAppraisalsDetails != null)
            {
                // Approved maps to the Approved status and a refusal to MarkedAsDispute; the
                // onboard record is not updated.
                CrewAppraisalUpdateRequest saveRequest = new CrewAppraisalUpdateRequest()
                {
                    IsUpdateOnboardRecord = false,
                    AppraisalId = _appraisalId,
                    Comments = reviewerComment,
                    StatusId = isApproved == true ? EnumsHelper.GetKeyValue(CrewAppraisalStatus.Approved) : EnumsHelper.GetKeyValue(CrewAppraisalStatus.MarkedAsDispute)
                };

                // Stays false if the call is cancelled, which leads to the error alert.
                bool result = false;

                AddIsBusy();
                try
                {
                    // A new token is created for this call.
                    result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewAppraisalStatus(saveRequest, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    //Operation canceled
                }
                finally
                {
                    //Remove busy indicator
                    RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, isApproved ? "Appraisal approved successfully." : "Appraisal disputed successfully.");

                    //Reload data on close

                    if (_onAppraisalStatusSaved != null && CrewAppraisalsDetails.Entity != null)
                    {
                        // The status update returns only a flag, so the entity's status is set
                        // here to match before it is handed to the caller's callback.
                        CrewAppraisalsDetails.Entity.AppraisalStatus = isApproved == true ? EnumsHelper.GetKeyValue(CrewAppraisalStatus.Approved) : EnumsHelper.GetKeyValue(CrewAppraisalStatus.MarkedAsDispute);
                        _onAppraisalStatusSaved(CrewAppraisalsDetails.Entity);
                    }
                    // Closes after success whether or not a callback was supplied.
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, isApproved ? "Error occur while approving appraisal." : "Error occur while marking appraisal as disputed.");
                }
            }
        }

        #endregion
        #endregion
        #endregion

        #region Commands

        #region LinkServiceCommand

        /// <summary>
        /// Each command is created on first access and reused; Cleanup nulls the fields, so a later
        /// access would create a new one.
        /// </summary>
        RelayCommand _linkServiceCommand = null;
        public RelayCommand LinkServiceCommand
        {
            get { return _linkServiceCommand ?? (_linkServiceCommand = new RelayCommand(GetLinkServiceDialog)); }
        }

        #endregion

        #region SaveCommand

        RelayCommand _saveCommand = null;

        /// <summary>
        /// Command for save button implementation
        /// </summary>
        public RelayCommand SaveCommand
        {
            // CanSave is re-checked whenever RaiseCommandChanges calls RaiseCanExecuteChanged.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region SaveAndReviewCommand
        RelayCommand<CrewAppraisalStatus> _saveAndReviewCommand = null;
        public RelayCommand<CrewAppraisalStatus> SaveAndReviewCommand
        {
            // The command parameter is the target status used by SaveAndReview.
            get { return _saveAndReviewCommand ?? (_saveAndReviewCommand = new RelayCommand<CrewAppraisalStatus>(SaveAndReview)); }
        }
        #endregion

        #region ReviewAppraisalCommand
        RelayCommand _reviewAppraisalCommand = null;
        public RelayCommand ReviewAppraisalCommand
        {
            // Opens the reviewer comment dialog for approve or dispute.
            get { return _reviewAppraisalCommand ?? (_reviewAppraisalCommand = new RelayCommand(NavigateReviewAppraisalCommentDetailsView)); }
        }
        #endregion

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Releases lists, child view models and callbacks, then defers to the base.
        /// </summary>
        public override void Cleanup()
        {
            //Disposing of DTO parameter Dictionary
            if (_parameterDictionary != null)
            {
                _parameterDictionary.Clear();
                _parameterDictionary = null;
            }

            //Disposing of appraisal types list
            if (_appraisalTypesList != null)
            {
                _appraisalTypesList.Clear();
                _appraisalTypesList = null;
            }

            //Disposing of appraisal reasons list
            if (_appraisalReasonsList != null)
            {
                _appraisalReasonsList.Clear();
                _appraisalReasonsList = null;
            }

            //Disposing of Crew Manager list
            if (_crewManagerList != null)
            {
                _crewManagerList.Clear();
                _crewManagerList = null;
            }

            //Disposing of Consider for Promotions list
            if (_considerForPromotionList != null)
            {
                _considerForPromotionList.Clear();
                _considerForPromotionList = null;
            }
            
            //Disposing of crew appraise details object
            //Unsubscribe from property changed events to stop memory leaks
            if (_crewAppraisalsDetails != null)
            {
                // Unsubscribed before the child's own Cleanup so this dialog no longer receives
                // its events.
                _crewAppraisalsDetails.PropertyChanged -= CrewAppraisalsDetails_PropertyChanged;

                _crewAppraisalsDetails.Cleanup();
                _crewAppraisalsDetails = null;
            }

            //Disposing of superintendent appraiser list
            if (_superintendentAppraiserList != null)
            {
                _superintendentAppraiserList.Cleanup();
                _superintendentAppraiserList = null;
            }

            if (_headerData != null)
            {
                _headerData.Cleanup();
                _headerData = null;
            }

            //Disposing of current user details
            if (_currentUser != null)
            {
                _currentUser = null;
            }

            // Selections are cleared through their fields, so no change notifications are raised.
            _selectedAppraisalReason = null;
            _selectedAppraisalType = null;
            _selectedConsiderForPromotion = null;
            _selectedVesselAppraiserForRank = null;
            _selectedCrewManager = null;
            _selectedMasterCrew = null;

            _linkServiceCommand = null;
            _saveCommand = null;
            _saveAndReviewCommand = null;
            _reviewAppraisalCommand = null;
            _onAppraisalStatusSaved = null;
            // Base cleanup runs last, after all owned objects are released.
            base.Cleanup();
        }

        #endregion
    }
}
