/*
 * Drives the dialog that adds, edits or views a daughter craft return log entry. Its state is a
 * shared request object for the header fields, two crew collections, a fuel ROB collection and a
 * person-in-charge lookup. RefreshAsync reads the navigation parameter and builds the collections
 * and the lookup. It then either loads the saved entry, when a PdlId is given, or creates a fresh
 * request, and after that loads the type list and the daughter vessel list in parallel. In add
 * mode, choosing a daughter vessel copies crew and Pax from that vessel's last launch, and tanks
 * picked in a separate view come back through the messenger under this dialog's ID. Save is
 * enabled only while something is dirty; it validates, copies dirty crew and fuel rows plus
 * per-type fuel totals into the request entity, sends it and closes on success.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.LaunchReturnDaughter {
    /// <summary>
    /// Holds all dialog state itself. The title starts as the add title passed to the base
    /// constructor, and SetDialogTitle replaces it only for edit or view.
    /// </summary>
    internal class AddEditReturnDetailsDialogViewModel : BaseNavigationViewModel {
        #region Fields
        /// <summary>
        /// Mother vessel id from the parameter's VesselId. It scopes the crew lookup and the
        /// daughter vessel list, and it is passed to every collection and new fuel row built here.
        /// </summary>
        private string _motherVesselId;
        private string _posId;
        /// <summary>
        /// Last navigation parameter seen. ExtractParameters overwrites the ids only when the new
        /// parameter is of this type.
        /// </summary>
        private VoyageListParameter _param;
        /// <summary>
        /// Id of the log entry being edited or viewed. Empty or whitespace means a new entry is
        /// being added, and this decides the title, the vessel list lock, the load path and whether
        /// choosing a vessel fetches the last launch.
        /// </summary>
        private string _pdlId;
        /// <summary>
        /// Daughter vessel id from the parameter, used only as the VesselId of the edit load
        /// request.
        /// </summary>
        private string _daughterVesselId;

        private List<PosAttributeLookupDetail> _typeList;
        private PosAttributeLookupDetail _selectedType;

        private List<CraftHeaderDetailsResponse> _daughterVesselsList;
        private CraftHeaderDetailsResponse _selectedDaughterVessel;

        private OnBoardCrewLookupControlViewModel _crewLookup;
        /// <summary>
        /// Starts true so the onboard crew list is the one shown first. The two show commands
        /// switch between this flag and the third-party flag.
        /// </summary>
        private bool _isOnboardCrewListVisible = true;
        private bool _isThirdPartyCrewListVisible;

        private DaughterLaunchReturnDetailsRequestViewModel _sharedObject;
        private DaughterLaunchReturnCrewCollectionViewModel _onboardCrewList;
        private DaughterLaunchReturnThirdPartyCrewCollectionViewModel _thirdPartyCrewList;
        private DaughterLaunchReturnFuelROBCollectionViewModel _robGradeFuels;

        private bool _isInViewMode;
        private bool _isInEditViewMode;
        private string _daughterVesselName;

        /// <summary>
        /// Read directly by SetSelectedCrewDetail and cleared through the field in Cleanup.
        /// </summary>
        private BaseScrollItem<OnboardCrewSearchResponseViewModel> _selectedPersonInCharge;
        #endregion

        #region Properties 
        public List<PosAttributeLookupDetail> TypeList {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }
        public PosAttributeLookupDetail SelectedType {
            get { return _selectedType; }
            set {
                // Choosing a type writes its id. The default set on load clears dirty state where
                // it is set, as that does not count as a user change, so Save stays disabled until
                // a real edit.
                if (Set(() => SelectedType, ref _selectedType, value)) {
                    if (SelectedType != null) {
                        if (SharedObject != null) {
                            SharedObject.TypeId = SelectedType.PlkId;
                        }
                    }
                }
            }
        }
        public List<CraftHeaderDetailsResponse> DaughterVesselsList {
            get { return _daughterVesselsList; }
            set { Set(() => DaughterVesselsList, ref _daughterVesselsList, value); }
        }
        public CraftHeaderDetailsResponse SelectedDaughterVessel {
            get { return _selectedDaughterVessel; }
            set {
                if (Set(() => SelectedDaughterVessel, ref _selectedDaughterVessel, value)) {
                    // Only in add mode. In edit or view the vessel is selected from the loaded
                    // entry during refresh, and fetching the last launch at that point would
                    // replace the saved crew and Pax.
                    if (string.IsNullOrWhiteSpace(_pdlId)) {
                        // The fetch is not awaited, so the setter returns at once while the load
                        // finishes in the background.
                        _ = this.GetPreviousLaunchEventDetails();
                    }
                }
            }
        }
        public OnBoardCrewLookupControlViewModel CrewLookup {
            get => _crewLookup;
            set => Set(() => CrewLookup, ref _crewLookup, value);
        }
        public bool IsOnboardCrewListVisible {
            get => _isOnboardCrewListVisible;
            set => Set(() => IsOnboardCrewListVisible, ref _isOnboardCrewListVisible, value);
        }
        public bool IsThirdPartyCrewListVisible {
            get => _isThirdPartyCrewListVisible;
            set => Set(() => IsThirdPartyCrewListVisible, ref _isThirdPartyCrewListVisible, value);
        }
        public DaughterLaunchReturnDetailsRequestViewModel SharedObject {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }
        public DaughterLaunchReturnCrewCollectionViewModel OnboardCrewList {
            get => _onboardCrewList;
            set => Set(() => OnboardCrewList, ref _onboardCrewList, value);
        }
        public DaughterLaunchReturnThirdPartyCrewCollectionViewModel ThirdPartyCrewList {
            get => _thirdPartyCrewList;
            set => Set(() => ThirdPartyCrewList, ref _thirdPartyCrewList, value);
        }
        public DaughterLaunchReturnFuelROBCollectionViewModel RobGradeFuels {
            get => _robGradeFuels;
            set => Set(() => RobGradeFuels, ref _robGradeFuels, value);
        }
        public bool IsInViewMode {
            get => _isInViewMode;
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }
        public bool IsInEditViewMode {

            get => _isInEditViewMode;
            set => Set(() => IsInEditViewMode, ref _isInEditViewMode, value);
        }
        public string DaughterVesselName {
            get => _daughterVesselName;
            set => Set(() => DaughterVesselName, ref _daughterVesselName, value);
        }
        public BaseScrollItem<OnboardCrewSearchResponseViewModel> SelectedPersonInCharge {
            get => _selectedPersonInCharge;
            set {
                // Only a real change of selection copies the crew ids onto the shared object.
                if (Set(() => SelectedPersonInCharge, ref _selectedPersonInCharge, value)) {
                    SetSelectedCrewDetail();
                }
            }
        }
        #endregion

        #region Commands
        RelayCommand _showOnboardCrewListCommand;
        public RelayCommand ShowOnboardCrewListCommand {
            get {
                // Each command is built on first read and then cached in its field.
                return _showOnboardCrewListCommand ?? (_showOnboardCrewListCommand = new RelayCommand(ShowOnboardCrewList, CanShowOnboardCrewList));
            }
        }
        RelayCommand _showThirdPartyCrewCommand;
        public RelayCommand ShowThirdPartyCrewCommand {
            get {
                return _showThirdPartyCrewCommand ?? (_showThirdPartyCrewCommand = new RelayCommand(ShowThirdPartyCrew, CanShowThirdPartyCrew));
            }
        }
        RelayCommand _addFuelTankCommand;
        public RelayCommand AddFuelTankCommand {
            get {
                return _addFuelTankCommand ?? (_addFuelTankCommand = new RelayCommand(AddFuelTank, CanAddFuelTank));
            }
        }
        RelayCommand _saveReturnDetailsCommand;
        public RelayCommand SaveReturnDetailsCommand {
            get {
                return _saveReturnDetailsCommand ?? (_saveReturnDetailsCommand = new RelayCommand(AddReturnDetails, CanAddReturnDetails));
            }
        }
        #endregion

        #region Constructor
        public AddEditReturnDetailsDialogViewModel()
            : base("Add Return Daughter Craft Log", "Add Return Daughter Craft Log") {
            // Tank lists sent with this instance's ID as token are added as fuel ROB rows.
            // AddFuelTank passes the same ID as ParentId, and Cleanup removes this registration.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);
            // The person-in-charge rule is registered once per instance, not on every refresh.
            CreateValidations();
        }
        #endregion

        #region Overrides
        public override async Task RefreshAsync(object parameter) {
            // The ids must be read first, because the title, the vessel list lock, the collections
            // and the lookup all depend on them.
            ExtractParameters(parameter);
            SetDialogTitle();
            SetDaughterVesselsListEnability();
            // The collections must exist before the edit load below, which calls InitialiseData on
            // them directly.
            InitialiseLists();
            // The lookup is built before the edit load, which sets its SelectedItem to the saved
            // person in charge.
            BindLookUps();

            //Cancel any pending request and refresh token
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            // With a log id the saved entry is loaded. Otherwise a blank request is created only
            // when none exists yet, so a repeated refresh keeps the entry already in progress.
            if (!string.IsNullOrWhiteSpace(_pdlId)) {
                await GetLaunchReturnDetailsForEdit(token);
            } else {
                if (SharedObject == null) {
                    SharedObject = new DaughterLaunchReturnDetailsRequestViewModel(NavigationContext, false);
                    SharedObject.MotherVesselId = _motherVesselId;
                    SharedObject.PosParentId = _posId;
                    // A new entry's date defaults to the local current time.
                    SharedObject.Date = DateTime.Now;
                }
            }
            // Both lists load in parallel, and only after SharedObject exists. Selecting the
            // default type writes TypeId onto the request, and the vessel list selects the entry's
            // saved daughter vessel from it.
            await Task.WhenAll(GetPosAttributeLookupAsync(token), GetDaughterVesselsListAsync(token));

            if (SharedObject != null) {
                // Hooked only after the loads, so the type and vessel chosen during loading raise
                // no command refresh through this handler. Later edits to the request re-evaluate
                // Save.
                SharedObject.PropertyChanged += OnPropertyChanged;
                // Called last, once every load-time value has been written to the request.
                SharedObject.SetStartMarkDirty();
            }
        }
        public override void Close() {
            // The request is marked clean before the base close runs, whether or not the user
            // saved.
            if (SharedObject is not null) {
                SharedObject.ClearIsDirty();
            }

            base.Close();
        }
        public override void RaiseCommandChanges() {
            // Save's enabled state rests on dirty flags, so it is re-queried whenever a child
            // collection or a request property reports a change.
            if (SaveReturnDetailsCommand is not null) SaveReturnDetailsCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        public override bool Validate() {
            // Never set to true, so any fuel row failing validation makes the whole method return
            // false.
            bool isFuelValidated = false;
            // With no request there is nothing to save, so validation fails.
            bool isOuterValidated = SharedObject is null ? false : SharedObject.Validate();

            // Fuel rows are checked only when some exist; an empty fuel list does not block
            // saving.
            if (RobGradeFuels is not null && RobGradeFuels.Any()) {
                RobGradeFuels.ToList().ForEach(x => x.Validate());
                if (!RobGradeFuels.ToList().TrueForAll(x => x.Validate())) {
                    // The grade alert appears only when a row lacks a grade. Other fuel failures
                    // return false without a message here.
                    if (RobGradeFuels.Any(x => x.SelectedGrade == null || string.IsNullOrWhiteSpace(x.GradeId))) {
                        VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Please select grade for fuel ROB");
                    }
                    // Because isFuelValidated is false, the && short-circuits: this returns false,
                    // and neither isOuterValidated nor base.Validate is evaluated.
                    return isFuelValidated && isOuterValidated && base.Validate();
                }
            }
            // When every fuel row is valid, or there are none, the result is the request's own
            // validation combined with the base validation.
            return isOuterValidated && base.Validate();
        }
        #endregion
        #region Private Method
        /// <summary>
        /// This methos is used to extract vessel, daughter craft ids and ispos based on view/edit mode
        /// </summary>
        private void ExtractParameters(object parameter) {
            // Any other parameter type leaves the ids and modes from the previous refresh in
            // place.
            if (parameter is VoyageListParameter) {
                _param = parameter as VoyageListParameter;
                if (_param != null) {
                    _motherVesselId = _param.VesselId;
                    _posId = _param.PosId;
                    _pdlId = _param.PdlId;
                    _daughterVesselId = _param.DaughterVesselId;
                    // View mode comes only from the parameter; edit mode is derived later from the
                    // log id.
                    IsInViewMode = _param.IsViewMode;
                    DaughterVesselName = _param.DaughterVesselName;
                }
            }
        }
        /// <summary>
        /// This methos is used to initialise all crew and rob fuel collections object if they are null
        /// </summary>
        private void InitialiseLists() {
            // Each collection is created only when null, so a repeated refresh reuses the existing
            // one.
            if (OnboardCrewList == null) {
                // RaiseCommandChanges is passed in so that changes inside a collection re-evaluate
                // Save. The crew collections also receive the view-mode flag; the fuel collection
                // does not.
                OnboardCrewList = new DaughterLaunchReturnCrewCollectionViewModel(NavigationContext, _motherVesselId, this.RaiseCommandChanges, _isInViewMode);
            }
            if (ThirdPartyCrewList == null) {
                ThirdPartyCrewList = new DaughterLaunchReturnThirdPartyCrewCollectionViewModel(NavigationContext, _motherVesselId, this.RaiseCommandChanges, _isInViewMode);
            }
            if (RobGradeFuels == null) {
                RobGradeFuels = new DaughterLaunchReturnFuelROBCollectionViewModel(NavigationContext, _motherVesselId, this.RaiseCommandChanges);
            }
        }
        /// <summary>
        /// This methos is used to define validations
        /// </summary>
        private void CreateValidations() {
            // Either a permanent CrewId or a temporary CrewTempId satisfies the rule. An empty
            // string result means valid, and a null selection gives the blank message.
            AddPropertyValidation(() => SelectedPersonInCharge, () => ((SelectedPersonInCharge is not null && !string.IsNullOrWhiteSpace(SelectedPersonInCharge.Entity.CrewId)) || (SelectedPersonInCharge is not null && !string.IsNullOrWhiteSpace(SelectedPersonInCharge.Entity.CrewTempId)))
                                                                    ? string.Empty : "Person in charge cannot be blank.");
        }
        /// <summary>
        /// This methos is used to to set selected mother crew id
        /// </summary>
        private void SetSelectedCrewDetail() {
            // Needs the request, the selection and its entity. If any of them is null, the request
            // keeps its current crew ids.
            if (SharedObject != null && _selectedPersonInCharge is not null && _selectedPersonInCharge.Entity is not null) {
                SharedObject.CrewId = _selectedPersonInCharge.Entity.CrewId;
                SharedObject.CrewIdTp = _selectedPersonInCharge.Entity.CrewTempId;
            }
        }
        /// <summary>
        ///  This methos is used to to set daughter vessels list enablility
        /// </summary>
        private void SetDaughterVesselsListEnability() {
            // This reduces to IsInViewMode or a log id being present. For example, view with an id
            // gives true, edit with an id gives true, and add with no id gives false, so the
            // vessel can be picked only when adding.
            IsInEditViewMode = ((!IsInViewMode && !string.IsNullOrWhiteSpace(_pdlId)) || IsInViewMode);
        }
        /// <summary>
        /// This methos is used to to set dialog title
        /// </summary>
        private void SetDialogTitle() {
            // Without a log id, the add title from the constructor is kept.
            if (!string.IsNullOrWhiteSpace(_pdlId)) {
                Title = IsInViewMode ? "View Return Daughter Craft Log" : "Edit Return Daughter Craft Log";
            }
        }
        /// <summary>
        /// This methos is used to to get Launch return details by id for edit
        /// </summary>
        private async Task GetLaunchReturnDetailsForEdit(CancellationToken token) {
            // Paired with RemoveIsBusy in finally, so busy is cleared even when the call is
            // cancelled or throws.
            AddIsBusy();
            DaughterLaunchReturnDetailsRequest result = null;
            var request = new GetLaunchReturnDetailsForEditRequest() {
                VesselId = _daughterVesselId,
                PdlId = _pdlId
            };
            try {
                if (!string.IsNullOrWhiteSpace(_pdlId)) {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetLaunchReturnDetailsForEdit(request, token);
                }
            } catch (OperationCanceledException) {
                //If the data load was canceled do nothing
            } finally {
                RemoveIsBusy();
            }
            // A cancelled load leaves result null and falls to the else branch, which gives an
            // empty request instead of the saved entry.
            if (result != null) {
                SharedObject = new DaughterLaunchReturnDetailsRequestViewModel(result, NavigationContext, false);
                if (result.CrewList is not null) {
                    // The saved crew rows are split by CrewTypeId into the onboard and third-party
                    // lists. Rows of any other crew type go into neither list.
                    OnboardCrewList.InitialiseData(result.CrewList.Where(x => x.CrewTypeId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Model.Marine.Enumerations.CrewType.OnboardCrew)).ToList());
                    ThirdPartyCrewList.InitialiseData(result.CrewList.Where(x => x.CrewTypeId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Model.Marine.Enumerations.CrewType.ThirdPartyCrew)).ToList());
                }
                if (result.FuelROBList is not null) {
                    // Only per-tank ROB rows become editable fuel rows. The total rows stay only
                    // in the request entity's FuelROBList, where GetFuelROBListForSave later finds
                    // and updates them.
                    RobGradeFuels.InitialiseData(result.FuelROBList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROBFuelOilType)).ToList());
                }
            } else {
                SharedObject = new DaughterLaunchReturnDetailsRequestViewModel(NavigationContext, false);
            }
            // Rebuilds a lookup item from the names and ids stored on the request, so the lookup
            // shows the saved person in charge. This runs only when a permanent or temporary crew
            // id exists.
            if (CrewLookup is not null && (!string.IsNullOrEmpty(SharedObject.CrewId) || !string.IsNullOrWhiteSpace(SharedObject.CrewIdTp))) {
                CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse() {
                    LastName = SharedObject.CrewSurName,
                    FirstName = SharedObject.CrewForeName,
                    MiddleName = SharedObject.CrewMiddleName,
                    CrewId = SharedObject.CrewId,
                    CrewTempId = SharedObject.CrewIdTp,
                    RankId = SharedObject.RankId
                }, NavigationContext, false));
            }
        }
        /// <summary>
        /// This methos is used to to get pos attributes by lookup code async
        /// </summary>
        private async Task GetPosAttributeLookupAsync(CancellationToken token) {
            List<PosAttributeLookupDetail> result = null;
            var lookupCodes = new List<string>() {
                EnumsHelper.GetKeyValue(PosAttributeLookupCode.DaughterCraftLaunchReturnType)
            };
            AddIsBusy();
            try {
                result = await VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            } catch (OperationCanceledException) {
                //If the data load was canceled do nothing
            } finally {
                RemoveIsBusy();
            }
            // An empty or failed load sets TypeList to null rather than keeping the previous list.
            if (result != null && result.Any()) {
                TypeList = result;
                // Defaults to the Launch type when it is in the list, and this also runs on an
                // edit load. If Launch is missing, SelectedType becomes null and TypeId is left
                // unchanged.
                SelectedType = TypeList.FirstOrDefault(x => x.PlkId == EnumsHelper.GetKeyValue(DaughterLaunchReturnType.Launch));
                if (SelectedType != null && SharedObject != null) {
                    SharedObject.ClearIsDirty();
                }
            } else {
                TypeList = null;
            }

        }
        /// <summary>
        /// This methos is used to to get all daughter vessels async
        /// </summary>
        private async Task GetDaughterVesselsListAsync(CancellationToken token) {
            List<CraftHeaderDetailsResponse> result = null;
            AddIsBusy();
            try {
                // Daughter vessels are listed by the mother vessel id.
                result = await VMService.DataService.SSMarineDaughterCraftAPI.GetDaughterVesselsByMotherId(_motherVesselId, token);
            } catch (OperationCanceledException) {
                //If the data load was canceled do nothing
            } finally {
                RemoveIsBusy();
            }
            if (result != null && result.Any()) {
                DaughterVesselsList = result;
            } else {
                DaughterVesselsList = null;
            }
            // Selects the request's saved daughter vessel. If that id is not in the list,
            // FirstOrDefault gives null and no vessel is selected.
            if (SharedObject is not null && !string.IsNullOrWhiteSpace(SharedObject.DaughterVesselId) && DaughterVesselsList is not null) {
                SelectedDaughterVessel = DaughterVesselsList.FirstOrDefault(x => x.VesselId == SharedObject.DaughterVesselId);
            }

        }

        /// <summary>
        /// This methos is used to to get onbound crew for crew lookup
        /// </summary>
        private void BindLookUps() {
            // A new lookup is built on every refresh, scoped to the mother vessel, and each
            // selection is passed to SelectedCrewChanged.
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, SelectedCrewChanged, true) { VesselId = _motherVesselId };
        }

        /// <summary>
        /// This methos is used to added/remove selected crew in shared object
        /// </summary>
        /// <param name="selectedCrew">Selected crew member</param>
        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew) {
            // A null selection does not change SelectedPersonInCharge, so it keeps the last chosen
            // person while the request's crew fields are cleared below.
            if (selectedCrew is not null) {
                SelectedPersonInCharge = selectedCrew;
            }
            if (SharedObject is not null) {
                if (selectedCrew != null && selectedCrew.Entity is not null) {
                    SharedObject.CrewId = selectedCrew.Entity.CrewId;
                    SharedObject.CrewIdTp = selectedCrew.Entity.CrewTempId;
                    SharedObject.RankId = selectedCrew.Entity.RankId;
                    // The full name is stored as PersonInCharge, together with the ids and the
                    // rank.
                    SharedObject.PersonInCharge = selectedCrew.Entity.CrewFullName;
                } else {
                    SharedObject.CrewId = null;
                    SharedObject.CrewIdTp = null;
                    SharedObject.RankId = null;
                    SharedObject.PersonInCharge = null;
                }
            }
            // Save is re-evaluated because the request's crew fields may have changed.
            RaiseCommandChanges();
        }

        /// <summary>
        /// This methos is used to to determine can show onboard crew list
        /// </summary>
        /// <returns></returns>
        private bool CanShowOnboardCrewList() {
            // Always true, so this command and the other two show commands are never disabled.
            return true;
        }
        /// <summary>
        /// This methos is used to to show onboard crew list
        /// </summary>
        private void ShowOnboardCrewList() {
            // The other list is hidden first, so the two flags are never both true during the
            // switch.
            IsThirdPartyCrewListVisible = false;
            IsOnboardCrewListVisible = true;
        }
        /// <summary>
        /// This methos is used to to determine can show thirdparty crew list
        /// </summary>
        /// <returns></returns>
        private bool CanShowThirdPartyCrew() {
            return true;
        }
        /// <summary>
        /// This methos is used to to show thirdparty crew list
        /// </summary>
        private void ShowThirdPartyCrew() {
            IsOnboardCrewListVisible = false;
            IsThirdPartyCrewListVisible = true;
        }
        /// <summary>
        /// This methos is used to to determine can add fuel tank
        /// </summary>
        /// <returns></returns>
        private bool CanAddFuelTank() {
            return true;
        }
        /// <summary>
        /// This methos is used to to add fuel tank
        /// </summary>
        private void AddFuelTank() {
            List<string> existingTanksList = new List<string>();
            // Tanks on deleted rows are left out, so only ids of rows still present are sent as
            // SelectedStatusIds.
            if (RobGradeFuels != null && RobGradeFuels.Any(x => x.IsDeleted == false)) {
                existingTanksList = RobGradeFuels.Where(x => x.IsDeleted == false).Select(x => x.TankId).ToList();
            }
            // Fuel tanks belong to the daughter vessel, so a vessel must be chosen before the tank
            // list opens.
            if (SharedObject is not null && string.IsNullOrWhiteSpace(SharedObject.DaughterVesselId)) {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Warning, "Please select daughter vessel to add fuel ROB.");
            } else {
                // ParentId is this dialog's ID, the same value the constructor uses as the
                // messenger token for GetNewFuelData.
                var parameter = new Dictionary<string, object> {
                    {"VesselId",SharedObject.DaughterVesselId },
                    {"ParentId",ID },
                    {"SelectedStatusIds",existingTanksList }
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(NavigationContext, parameter);
            }
        }
        /// <summary>
        /// This methos is used to get new fuels to show on ui after save
        /// </summary>
        private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails) {
            // A null or empty list changes nothing.
            if (tankDetails != null && tankDetails.Any()) {
                if (RobGradeFuels == null) {
                    RobGradeFuels = new DaughterLaunchReturnFuelROBCollectionViewModel(NavigationContext, _motherVesselId, this.RaiseCommandChanges);
                }
                tankDetails.ForEach(x => {
                    // Each tank becomes a fuel row whose fuel type name is looked up from
                    // RobTypeId. It is tagged with the ROB fuel oil attribute, like the per-tank
                    // rows loaded for edit.
                    var daughterVesselFuelRob = new DaughterLaunchReturnFuelROBDetailsRequestViewModel(NavigationContext, true) {
                        FuelTypeName = EnumsHelper.GetEnumNameFromKeyValue(typeof(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType), x.RobTypeId),
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.ROBFuelOilType),
                        RobType = x.RobTypeId,
                        TankId = x.TankId,
                        TankName = x.TankName,
                        TankCapacity = x.TankCapacity,
                        MotherVesselId = _motherVesselId
                    };
                    daughterVesselFuelRob.OnInitialised();
                    // Hooked so that edits to the new row re-evaluate Save.
                    daughterVesselFuelRob.PropertyChanged += OnPropertyChanged;
                    RobGradeFuels.Add(daughterVesselFuelRob);
                });
                // Runs once, after all the new rows are added.
                RobGradeFuels.SetFuelsCount();
            }
        }

        /// <summary>
        /// Method to raise commands when ever properties change
        /// </summary>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseCommandChanges();
        }
        /// <summary>
        /// This methos is used to to determine can get add return details
        /// </summary>
        /// <returns></returns>
        private bool CanAddReturnDetails() {
            // Save is enabled when the request or any crew or fuel row is dirty. With no request
            // it stays disabled.
            if (SharedObject is not null) {
                return (SharedObject.IsDirty
                    || (OnboardCrewList is not null && OnboardCrewList.Any(x => x.IsDirty))
                    || (ThirdPartyCrewList is not null && ThirdPartyCrewList.Any(x => x.IsDirty))
                    || (RobGradeFuels is not null && RobGradeFuels.Any(x => x.IsDirty)));
            } else {
                return false;
            }
        }
        /// <summary>
        /// This methos is used to to add return details
        /// </summary>
        private void AddReturnDetails() {
            // Nothing is built or sent when validation fails.
            if (Validate()) {
                // Crew and fuel rows are copied into the request entity before the save starts.
                SetSaveData();
                // Started without awaiting; the outcome is handled inside SaveReturnDetailsAsync.
                _ = SaveReturnDetails();
            }
        }
        private async Task SaveReturnDetails() {
            await SaveReturnDetailsAsync();
        }
        /// <summary>
        /// This methos is used to to save launch return data async
        /// </summary>
        private async Task SaveReturnDetailsAsync() {
            //Cancel any pending request and refresh token
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            UpdateResponse<bool> response = null;

            AddIsBusy();
            try {
                // With no request or no entity, nothing is sent and response stays null.
                if (SharedObject is not null && SharedObject.Entity is not null) {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.SaveDaughterLaunchReturnDetails(SharedObject.Entity, token);
                }
            } catch (OperationCanceledException) {
                //If the data load was canceled do nothing
            } finally {
                RemoveIsBusy();
            }
            // A null response, a cancellation or a false Result all report failure. The dialog
            // closes only after a successful save, so a failed entry stays open.
            if (response is not null && response.Result) {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Info, "Return details saved successfully");
                // Tells listeners on that token to reload the log list.
                Messenger.Default.Send<bool>(true, "RefreshDaughterCraftLaunchReturnLogs");
                // The dialog is marked clean before it closes.
                ClearIsDirty();
                CloseAfterSave();
            } else {
                VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Failed to save return details.");
            }
        }
        /// <summary>
        /// This methos is used to to get set save data
        /// </summary>
        private void SetSaveData() {
            // Needs the entity, because both builders write into its crew and fuel lists.
            if (SharedObject is not null && SharedObject.Entity is not null) {
                GetCrewListForSave();
                GetFuelROBListForSave();
            }
        }
        /// <summary>
        /// This methos is used to to get fuel rob list amd fuel total rob for save
        /// </summary>
        private void GetFuelROBListForSave() {
            // Only dirty rows are sent: a new row with no PdrId that is not deleted, an existing
            // row that is deleted, or an existing row that is kept. A new row that was later
            // deleted has no PdrId and IsDeleted set, so it matches neither test and is left out.
            List<DaughterLaunchReturnFuelROBDetailsRequest> daughterVesselFuelRobList = new List<DaughterLaunchReturnFuelROBDetailsRequest>();
            if (RobGradeFuels is not null && RobGradeFuels.Any()) {
                foreach (var fuel in RobGradeFuels) {
                    if (fuel is not null && fuel.IsDirty) {
                        if ((string.IsNullOrWhiteSpace(fuel.PdrId) && !fuel.IsDeleted) || (!string.IsNullOrWhiteSpace(fuel.PdrId) && fuel.IsDeleted)) {
                            daughterVesselFuelRobList.Add(fuel.Entity);
                        } else if (!string.IsNullOrWhiteSpace(fuel.PdrId) && !fuel.IsDeleted) {
                            daughterVesselFuelRobList.Add(fuel.Entity);
                        }
                    }
                    // This lookup runs for every row, clean or deleted. It searches the entity's
                    // current list, which after an edit load still holds the saved total rows.
                    var fuelTotalRob = SharedObject.Entity.FuelROBList is not null ? SharedObject.Entity.FuelROBList.FirstOrDefault(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalFuelOil) && f.RobType == fuel.RobType) : null;
                    if (fuelTotalRob is not null) {
                        // The total is the sum of all non-deleted rows of that RobType. For
                        // example, rows of 10 and 5 plus a deleted row of 3 give 15.
                        fuelTotalRob.Value = RobGradeFuels.Where(r => r.IsDeleted == false && r.RobType == fuel.RobType).Sum(s => s.Value);
                    } else {
                        // When no saved total exists, a new total row is created for this RobType.
                        fuelTotalRob = new DaughterLaunchReturnFuelROBDetailsRequest() {
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalFuelOil),
                            RobType = fuel.RobType,
                            Value = RobGradeFuels.Where(r => r.IsDeleted == false && r.RobType == fuel.RobType).Sum(s => s.Value),
                            MotherVesselId = _motherVesselId
                        };
                    }
                    // Only one total per RobType is added, even when several rows share the type.
                    if (fuelTotalRob is not null && daughterVesselFuelRobList is not null && !daughterVesselFuelRobList.Any(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalFuelOil) && f.RobType == fuelTotalRob.RobType)) {
                        daughterVesselFuelRobList.Add(fuelTotalRob);
                    }
                }
            }
            if (SharedObject.Entity.FuelROBList != null) {
                // The old list is emptied before being replaced; the total rows already taken from
                // it are kept by reference.
                SharedObject.Entity.FuelROBList.Clear();
            }
            SharedObject.Entity.FuelROBList = daughterVesselFuelRobList;
            if (SharedObject.Entity.FuelROBList != null && !string.IsNullOrWhiteSpace(SharedObject.DaughterVesselId)) {
                // Every row sent, totals included, is stamped with the chosen daughter vessel id.
                SharedObject.Entity.FuelROBList.ForEach(crew => crew.DaughterVesselId = SharedObject.DaughterVesselId);
            }
        }
        /// <summary>
        /// This methos is used to to get crew lsit for save
        /// </summary>
        private void GetCrewListForSave() {
            if (SharedObject.Entity.CrewList != null) {
                SharedObject.Entity.CrewList.Clear();
            }
            // The entity's crew list is rebuilt from scratch on each save.
            SharedObject.Entity.CrewList = new List<DaughterLaunchReturnCrewDetailsRequest>();
            if (OnboardCrewList is not null && OnboardCrewList.Any()) {
                foreach (var oncrew in OnboardCrewList) {
                    // Uses the same selection as the fuel rows, so a crew row added and then
                    // deleted is not sent.
                    if (oncrew is not null && oncrew.IsDirty) {
                        if ((string.IsNullOrWhiteSpace(oncrew.PdcId) && !oncrew.IsDeleted) || (!string.IsNullOrWhiteSpace(oncrew.PdcId) && oncrew.IsDeleted)) {
                            SharedObject.Entity.CrewList.Add(oncrew.Entity);
                        } else if (!string.IsNullOrWhiteSpace(oncrew.PdcId) && !oncrew.IsDeleted) {
                            SharedObject.Entity.CrewList.Add(oncrew.Entity);
                        }
                    }
                }
            }
            // Third-party crew go into the same list as onboard crew; on an edit load, the rows
            // are split again by CrewTypeId.
            if (ThirdPartyCrewList is not null && ThirdPartyCrewList.Any()) {
                foreach (var tpcrew in ThirdPartyCrewList) {
                    if (tpcrew is not null && tpcrew.IsDirty) {
                        if ((string.IsNullOrWhiteSpace(tpcrew.PdcId) && !tpcrew.IsDeleted) || (!string.IsNullOrWhiteSpace(tpcrew.PdcId) && tpcrew.IsDeleted)) {
                            SharedObject.Entity.CrewList.Add(tpcrew.Entity);
                        } else if (!string.IsNullOrWhiteSpace(tpcrew.PdcId) && !tpcrew.IsDeleted) {
                            SharedObject.Entity.CrewList.Add(tpcrew.Entity);
                        }
                    }
                }
            }
            if (SharedObject.Entity.CrewList != null && !string.IsNullOrWhiteSpace(SharedObject.DaughterVesselId)) {
                // Every crew row sent is stamped with the chosen daughter vessel id.
                SharedObject.Entity.CrewList.ForEach(crew => crew.DaughterVesselId = SharedObject.DaughterVesselId);
            }

        }
        /// <summary>
        /// This methos is used to to get previous launch event details
        /// </summary>
        private async Task GetPreviousLaunchEventDetails() {
            await GetPreviousLaunchEventDetailsAsync();
        }
        private async Task GetPreviousLaunchEventDetailsAsync() {
            // Busy is raised before the token is replaced, and cleared in finally.
            AddIsBusy();
            //Cancel any pending request and refresh token
            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            DaughterLaunchReturnDetailsRequest result = null;
            // With no selected vessel the id is null, and the service is then not called.
            var request = new GetLastLaunchDetailsRequest() { DaughterVesselId = SelectedDaughterVessel != null ? SelectedDaughterVessel.VesselId : null, PosId = _posId };
            try {
                // Both the daughter vessel and the position must be known; otherwise result stays
                // null and nothing is copied.
                if (!string.IsNullOrWhiteSpace(request.DaughterVesselId) && !string.IsNullOrWhiteSpace(request.PosId)) {
                    result = await VMService.DataService.SSMarineVoyageReportingAPI.GetDaughterLastLaunchDetails(request, token);
                }

            } catch (OperationCanceledException) {
                //If the data load was canceled do nothing
            } finally {
                RemoveIsBusy();
            }
            // Results that arrive after the request is gone are ignored.
            if (result is not null && SharedObject is not null) {
                // Pax is copied from the last launch.
                SharedObject.Pax = result.Pax;
                if (OnboardCrewList is not null) {
                    // Existing crew rows are cleared first, so switching vessels does not mix
                    // crews from two launches.
                    OnboardCrewList.Clear();
                }
                if (ThirdPartyCrewList is not null) {
                    ThirdPartyCrewList.Clear();
                }
                if (result.CrewList is not null) {
                    result.CrewList.ForEach(x => {
                        // Clearing the row and log ids makes the copied crew look like new rows
                        // with no PdcId to GetCrewListForSave, rather than rows of the launch log.
                        x.PdcId = null;
                        x.PdlId = null;
                    });
                    OnboardCrewList.InitialiseData(result.CrewList.Where(x => x.CrewTypeId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Model.Marine.Enumerations.CrewType.OnboardCrew)).ToList());
                    ThirdPartyCrewList.InitialiseData(result.CrewList.Where(x => x.CrewTypeId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Model.Marine.Enumerations.CrewType.ThirdPartyCrew)).ToList());
                }
                // The launch's person in charge is preselected in the lookup when a permanent or
                // temporary crew id exists.
                if (CrewLookup is not null && (!string.IsNullOrEmpty(result.CrewId) || !string.IsNullOrWhiteSpace(result.CrewIdTp))) {
                    CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse() {
                        LastName = result.CrewSurName,
                        FirstName = result.CrewForeName,
                        MiddleName = result.CrewMiddleName,
                        CrewId = result.CrewId,
                        CrewTempId = result.CrewIdTp,
                        RankId = result.RankId
                    }, NavigationContext, false));
                }
            }
        }
        #endregion
        #region Clean Up

        public override void Cleanup() {
            // Uses the same token and handler as the constructor, so this instance stops receiving
            // tank lists.
            Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, ID, GetNewFuelData);

            if (CrewLookup != null) {
                CrewLookup.Cleanup();
                CrewLookup = null;
            }

            if (TypeList != null) {
                TypeList.Clear();
                TypeList = null;
            }

            if (DaughterVesselsList != null) {
                DaughterVesselsList.Clear();
                DaughterVesselsList = null;
            }

            if (SharedObject != null) {
                SharedObject.Cleanup();
                SharedObject = null;
            }

            if (OnboardCrewList != null) {
                // Each row is cleaned up before its collection.
                OnboardCrewList.ForEach(x => x.Cleanup());
                OnboardCrewList.Cleanup();
                OnboardCrewList = null;
            }

            if (ThirdPartyCrewList != null) {
                ThirdPartyCrewList.ForEach(x => x.Cleanup());
                ThirdPartyCrewList.Cleanup();
                ThirdPartyCrewList = null;
            }

            if (RobGradeFuels != null) {
                RobGradeFuels.ForEach(x => x.Cleanup());
                RobGradeFuels.Cleanup();
                RobGradeFuels = null;
            }

            // Cleared through the field, which skips the setter's crew id write.
            if (_selectedPersonInCharge is not null) {
                _selectedPersonInCharge.Cleanup();
                _selectedPersonInCharge = null;
            }

            // Dropping the cached commands releases their delegates to this instance's methods; a
            // later read of a command property would build a new one.
            _showOnboardCrewListCommand = null;
            _showThirdPartyCrewCommand = null;
            _addFuelTankCommand = null;
            _saveReturnDetailsCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
