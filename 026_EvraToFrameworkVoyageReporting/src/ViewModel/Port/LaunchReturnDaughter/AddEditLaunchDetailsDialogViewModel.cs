/*
 * Runs the dialog that adds, edits or views one daughter craft launch log for a mother vessel. The
 * log covers the record itself, its person in charge, onboard and third-party crew lists, and
 * per-tank fuel ROB rows. RefreshAsync reads the navigation parameter, builds the child lists and
 * the crew lookup, and loads an existing log when a _pdlId is given. It then fetches the action
 * types and the daughter vessels in parallel. Changes in SharedObject, the child rows and the
 * lookup all end in RaiseCommandChanges, which re-checks Save against the combined dirty flags.
 * Tanks picked elsewhere come back through the messenger keyed on this view model's ID. Saving
 * validates, rebuilds the entity's crew and fuel lists from dirty rows, sends the entity, and on
 * success broadcasts a refresh and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using CrewType = EvraTo.Framework.Common.Model.Marine.Enumerations.CrewType;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.LaunchReturnDaughter
{
    public class AddEditLaunchDetailsDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Filled only by ExtractParameters; the mother vessel id scopes the crew lookup, the child
        /// lists, the daughter vessel query and each new fuel row.
        /// </summary>
        private string _motherVesselId = null;
        private string _posId = null;
        private VoyageListParameter _param = null;
        /// <summary>
        /// A non-blank value selects edit or view handling in RefreshAsync, SetDialogTitle and
        /// SetDaughterVesselsListEnability; blank means a new log.
        /// </summary>
        private string _pdlId = null;
        /// <summary>
        /// Used only as the VesselId of the load request for an existing log, while every other
        /// query here uses the mother vessel id.
        /// </summary>
        private string _daughterVesselId = null;
        /// <summary>
        /// Action type choices, loaded from a single lookup code; set to null when the lookup
        /// returns nothing.
        /// </summary>
        private List<PosAttributeLookupDetail> _typeList;
        private PosAttributeLookupDetail _selectedType;

        private List<CraftHeaderDetailsResponse> _daughterVesselsList;
        private CraftHeaderDetailsResponse _selectedDaughterVessel;
        private OnBoardCrewLookupControlViewModel _crewLookup;
        /// <summary>
        /// Starts true so the onboard crew list shows first; the two show commands always leave
        /// exactly one of the two visibility flags true.
        /// </summary>
        private bool _isOnboardCrewListVisible = true;
        private bool _isThirdPartyCrewListVisible;
        /// <summary>
        /// The log being edited; it is created in RefreshAsync and owns the entity that is finally
        /// sent to the save call.
        /// </summary>
        private DaughterLaunchReturnDetailsRequestViewModel _sharedObject;
        private DaughterLaunchReturnCrewCollectionViewModel _onboardCrewList;
        private DaughterLaunchReturnThirdPartyCrewCollectionViewModel _thirdPartyCrewList;
        private DaughterLaunchReturnFuelROBCollectionViewModel _robGradeFuels;
        /// <summary>
        /// Copied from the parameter and passed to both crew collections when they are first built,
        /// so it must be set before InitialiseLists runs.
        /// </summary>
        private bool _isInViewMode;
        /// <summary>
        /// True for any existing log (view or edit) and false only for a new, editable log; see
        /// SetDaughterVesselsListEnability.
        /// </summary>
        private bool _isInEditViewMode;
        private string _daughterVesselName;
        /// <summary>
        /// The crew member chosen in the lookup; CreateValidations requires it to carry either a
        /// CrewId or a CrewTempId.
        /// </summary>
        private BaseScrollItem<OnboardCrewSearchResponseViewModel> _selectedPersonInCharge;

        public List<PosAttributeLookupDetail> TypeList
        {
            get
            {
                return this._typeList;
            }
            set
            {
                this.Set(() => this.TypeList, ref this._typeList, value);
            }
        }

        public PosAttributeLookupDetail SelectedType
        {
            get
            {
                return this._selectedType;
            }
            set
            {
                if (this.Set(() => this.SelectedType, ref this._selectedType, value))
                {
                    if (this.SelectedType != null)
                    {
                        if (this.SharedObject != null)
                        {
                            // Setting the type copies it to the log. The default Launch chosen when
                            // the lookup loads clears the dirty flag there, so a new dialog does not
                            // enable Save before the user changed anything.
                            this.SharedObject.TypeId = this.SelectedType.PlkId;
                        }
                    }
                }
            }
        }
        public List<CraftHeaderDetailsResponse> DaughterVesselsList
        {
            get
            {
                return this._daughterVesselsList;
            }
            set
            {
                this.Set(() => this.DaughterVesselsList, ref this._daughterVesselsList, value);
            }
        }
        /// <summary>
        /// Only assigned after the daughter vessel list loads, by matching the log's
        /// DaughterVesselId; nothing in this class copies a user's pick back to the log.
        /// </summary>
        public CraftHeaderDetailsResponse SelectedDaughterVessel
        {
            get
            {
                return this._selectedDaughterVessel;
            }
            set
            {
                this.Set(() => this.SelectedDaughterVessel, ref this._selectedDaughterVessel, value);
            }
        }
        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get
            {
                return this._crewLookup;
            }
            set
            {
                this.Set(() => this.CrewLookup, ref this._crewLookup, value);
            }
        }
        public bool IsOnboardCrewListVisible
        {
            get
            {
                return this._isOnboardCrewListVisible;
            }
            set
            {
                this.Set(() => this.IsOnboardCrewListVisible, ref this._isOnboardCrewListVisible, value);
            }
        }
        public bool IsThirdPartyCrewListVisible
        {
            get
            {
                return this._isThirdPartyCrewListVisible;
            }
            set
            {
                this.Set(() => this.IsThirdPartyCrewListVisible, ref this._isThirdPartyCrewListVisible, value);
            }
        }
        public DaughterLaunchReturnDetailsRequestViewModel SharedObject
        {
            get
            {
                return this._sharedObject;
            }
            set
            {
                this.Set(() => this.SharedObject, ref this._sharedObject, value);
            }
        }
        public DaughterLaunchReturnCrewCollectionViewModel OnboardCrewList
        {
            get
            {
                return this._onboardCrewList;
            }
            set
            {
                this.Set(() => this.OnboardCrewList, ref this._onboardCrewList, value);
            }
        }
        public DaughterLaunchReturnThirdPartyCrewCollectionViewModel ThirdPartyCrewList
        {
            get
            {
                return this._thirdPartyCrewList;
            }
            set
            {
                this.Set(() => this.ThirdPartyCrewList, ref this._thirdPartyCrewList, value);
            }
        }
        public DaughterLaunchReturnFuelROBCollectionViewModel RobGradeFuels
        {
            get
            {
                return this._robGradeFuels;
            }
            set
            {
                this.Set(() => this.RobGradeFuels, ref this._robGradeFuels, value);
            }
        }
        public bool IsInViewMode
        {
            get
            {
                return this._isInViewMode;
            }
            set
            {
                this.Set(() => this.IsInViewMode, ref this._isInViewMode, value);
            }
        }
        public bool IsInEditViewMode
        {
            get
            {
                return this._isInEditViewMode;
            }
            set
            {
                this.Set(() => this.IsInEditViewMode, ref this._isInEditViewMode, value);
            }
        }
        public string DaughterVesselName
        {
            get
            {
                return this._daughterVesselName;
            }
            set
            {
                this.Set(() => this.DaughterVesselName, ref this._daughterVesselName, value);
            }
        }
        public BaseScrollItem<OnboardCrewSearchResponseViewModel> SelectedPersonInCharge
        {
            get
            {
                return this._selectedPersonInCharge;
            }
            set
            {
                // The ids are only copied when the value actually changes, because Set returns
                // false for an equal value.
                if (this.Set(() => this.SelectedPersonInCharge, ref this._selectedPersonInCharge, value))
                {
                    this.SetSelectedCrewDetail();
                }
            }
        }

        private RelayCommand _showOnboardCrewListCommand;
        public RelayCommand ShowOnboardCrewListCommand
        {
            get
            {
                return _showOnboardCrewListCommand
                  ?? (_showOnboardCrewListCommand = new RelayCommand(
                     ShowOnboardCrewList, CanShowOnboardCrewList));
            }
        }

        private RelayCommand _showThirdPartyCrewCommand;
        public RelayCommand ShowThirdPartyCrewCommand
        {
            get
            {
                return _showThirdPartyCrewCommand
                  ?? (_showThirdPartyCrewCommand = new RelayCommand(
                     ShowThirdPartyCrew, CanShowThirdPartyCrew));
            }
        }

        private RelayCommand _addFuelTankCommand;
        public RelayCommand AddFuelTankCommand
        {
            get
            {
                return _addFuelTankCommand
                  ?? (_addFuelTankCommand = new RelayCommand(
                     AddFuelTank, CanAddFuelTank));
            }
        }

        private RelayCommand _saveLaunchDetailsCommand;
        /// <summary>
        /// Runs AddLaunchDetails; its CanExecute is re-queried through RaiseCommandChanges whenever
        /// the log, a crew row or a fuel row changes.
        /// </summary>
        public RelayCommand SaveLaunchDetailsCommand
        {
            get
            {
                return _saveLaunchDetailsCommand
                  ?? (_saveLaunchDetailsCommand = new RelayCommand(
                     AddLaunchDetails, CanAddLaunchDetails));
            }
        }
        
        
        /// <summary>
        /// The base call sets the add-mode title; SetDialogTitle replaces it later only for an
        /// existing log.
        /// </summary>
        public AddEditLaunchDetailsDialogViewModel() : base("Add Launch Daughter Craft Log", "Add Launch Daughter Craft Log", null)
        {
            // The token is this.ID, the same value AddFuelTank hands to the tank list as ParentId,
            // so only tank lists sent with that token reach GetNewFuelData; Cleanup removes the
            // registration.
            Messenger.Default.Register<List<VoyageFuelTankDetail>>(this, this.ID, this.GetNewFuelData);

            this.CreateValidations();
        }
        /// <summary>
        /// The order of steps matters: the parameters feed the title, the mode flags and the lists,
        /// and the lists and lookup must exist before an existing log's rows and person in charge
        /// are loaded into them.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            this.ExtractParameters(parameter);
            this.SetDialogTitle();
            this.SetDaughterVesselsListEnability();
            this.InitialiseLists();
            this.BindLookUps();

            // Drops the previous token before taking the current one, so both loads below share
            // one token for this refresh.
            this.ReleaseCurrentCancelationToken();

            CancellationToken token = this.GetCurrentCancellationToken();

            // With a _pdlId the log and its rows come from the server; otherwise a blank log
            // stamped with the current time is made, but only once, so a second refresh keeps what
            // was typed.
            if (!string.IsNullOrWhiteSpace(this._pdlId))
            {
                await this.GetLaunchReturnDetailsForEdit(token);
            }
            else
            {
                if (this.SharedObject == null)
                {
                    this.SharedObject = new DaughterLaunchReturnDetailsRequestViewModel(this.NavigationContext)
                    {
                        MotherVesselId = this._motherVesselId,
                        PosParentId = this._posId,
                        Date = DateTime.Now
                    };
                }
            }

            // Both lookups run at the same time after SharedObject exists, which lets the type
            // setter copy TypeId into it and the vessel load match its DaughterVesselId.
            await Task.WhenAll(
                this.GetPosAttributeLookupAsync(token),
                this.GetDaughterVesselsListAsync(token)
            );

            if(this.SharedObject != null)
            {
                // The handler is attached only after loading, so the changes made while loading do
                // not trigger command refreshes; SetStartMarkDirty then takes the starting point
                // for later dirty checks.
                this.SharedObject.PropertyChanged += this.OnPropertyChanged;
                this.SharedObject.SetStartMarkDirty();
            }
        }
        /// <summary>
        /// Clears the log's dirty flag before the base close runs, so the log is left with no
        /// pending changes whether or not it was saved.
        /// </summary>
        public override void Close()
        {
            if(this.SharedObject != null)
                this.SharedObject.ClearIsDirty();
            base.Close();
        }
        /// <summary>
        /// Re-queries Save first, then lets the base class refresh its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (this.SaveLaunchDetailsCommand != null)
            {
                this.SaveLaunchDetailsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Returns true only when the log validates, the base property rules pass (these include
        /// the person-in-charge rule), and every fuel row validates.
        /// </summary>
        public override bool Validate()
        {
            bool fuelTankValid = false;

            // With no SharedObject the result is false and the later && stops base.Validate from
            // running at all.
            bool launchInformationValid = this.SharedObject != null ? this.SharedObject.Validate() : false;

            if (this.RobGradeFuels != null
                && this.RobGradeFuels.Any())
            {
                // Every row is validated first so each one updates its own error state; TrueForAll
                // below stops at the first failing row.
                this.RobGradeFuels.ToList()
                    .ForEach(x => x.Validate());

                if(!this.RobGradeFuels.ToList()
                    .TrueForAll(x => x.Validate()))
                {
                    // The alert appears only for a row missing its grade; rows that fail for other
                    // reasons give no alert here and just return false.
                    if (this.RobGradeFuels.Any(x => x.SelectedGrade == null
                        || string.IsNullOrWhiteSpace(x.GradeId)))
                    {
                        this.VMService.DialogService.AlertOnUI(MessageType.Error,
                        "Please select grade for fuel ROB");
                    }
                    // fuelTankValid is still false at this point, so this returns false whenever
                    // any fuel row fails.
                    return fuelTankValid && launchInformationValid && base.Validate();
                }
            }

            // Reached when there are no fuel rows or all of them pass; the log's result is checked
            // before base.Validate, so base rules run only for a valid log.
            return launchInformationValid && base.Validate();
        }

        /// <summary>
        /// A parameter of any other type is ignored, which leaves all ids null and the dialog in
        /// add mode.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is VoyageListParameter)
            {
                this._param = parameter as VoyageListParameter;

                if (this._param != null)
                {
                    this._motherVesselId = this._param.VesselId;
                    this._posId = this._param.PosId;
                    this._pdlId = this._param.PdlId;
                    this._daughterVesselId = this._param.DaughterVesselId;
                    this.IsInViewMode = this._param.IsViewMode;
                    this.DaughterVesselName = this._param.DaughterVesselName;
                }
            }
        }

        /// <summary>
        /// Each collection is built only when missing, so on a later refresh the existing rows and
        /// their view-mode flag are kept; the callbacks let any row change refresh the Save
        /// command.
        /// </summary>
        private void InitialiseLists()
        {
            if (this.OnboardCrewList == null)
            {
                this.OnboardCrewList = new DaughterLaunchReturnCrewCollectionViewModel(this.NavigationContext, this._motherVesselId,
                    () => this.RaiseCommandChanges(),
                    _isInViewMode
                );
            }

            if (this.ThirdPartyCrewList == null)
            {
                this.ThirdPartyCrewList = new DaughterLaunchReturnThirdPartyCrewCollectionViewModel(this.NavigationContext, this._motherVesselId,
                    () => this.RaiseCommandChanges(),
                    _isInViewMode
                );
            }

            // Unlike the crew lists, the fuel collection gets no view-mode flag.
            if(this.RobGradeFuels == null)
            {
                this.RobGradeFuels = new DaughterLaunchReturnFuelROBCollectionViewModel(this.NavigationContext, this._motherVesselId,
                    () => this.RaiseCommandChanges());
            }
        }

        /// <summary>
        /// Add mode keeps the title from the constructor; for example a _pdlId with IsViewMode true
        /// gives the view title, and with false the edit title.
        /// </summary>
        private void SetDialogTitle()
        {
            if(!string.IsNullOrWhiteSpace(this._pdlId))
            {
                this.Title = this.IsInViewMode ? "View Launch Daughter Craft Log" : "Edit Launch Daughter Craft Log";
            }
        }

        /// <summary>
        /// The flag is true unless the log is new and editable: for a blank _pdlId and IsViewMode
        /// false it is false; for a _pdlId, or for view mode alone, it is true.
        /// </summary>
        private void SetDaughterVesselsListEnability()
        {
            if (!this.IsInViewMode && string.IsNullOrWhiteSpace(this._pdlId))
            {
                this.IsInEditViewMode = false;
            }
            else
            {
                this.IsInEditViewMode = true;
            }
        }

        /// <summary>
        /// Loads an existing log and splits its rows into the onboard, third-party and fuel lists,
        /// which InitialiseLists must have created first.
        /// </summary>
        private async Task GetLaunchReturnDetailsForEdit(CancellationToken token)
        {
            base.AddIsBusy();

            // It stays null if the call is cancelled, and that leads to the blank log below.
            DaughterLaunchReturnDetailsRequest result = null;
            GetLaunchReturnDetailsForEditRequest request = new GetLaunchReturnDetailsForEditRequest()
            {
                VesselId = this._daughterVesselId,
                PdlId = this._pdlId
            };

            try
            {
                if (!string.IsNullOrWhiteSpace(this._pdlId))
                {
                    result = await this.VMService.DataService.SSMarineVoyageReportingAPI.GetLaunchReturnDetailsForEdit(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            // Each crew row goes to one list by its CrewTypeId; a row with any other type id is
            // left out of both.
            if (result != null)
            {
                this.SharedObject = new DaughterLaunchReturnDetailsRequestViewModel(result, this.NavigationContext);

                if (result.CrewList != null)
                {
                    this.OnboardCrewList.InitialiseData(result.CrewList.Where(x => x.CrewTypeId == EnumsHelper.GetKeyValue<CrewType>(CrewType.Onboard)).ToList());
                    this.ThirdPartyCrewList.InitialiseData(result.CrewList.Where(x => x.CrewTypeId == EnumsHelper.GetKeyValue<CrewType>(CrewType.ThirdParty)).ToList());
                }

                if(result.FuelROBList != null)
                {
                    // Only fuel-quantity rows become editable rows; the total rows of the same
                    // response stay out of the grid and are rebuilt on save by
                    // GetFuelROBListForSave.
                    this.RobGradeFuels.InitialiseData(result.FuelROBList.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelQtyRob)).ToList());
                }
            }
            else
            {
                // A failed or cancelled load still yields a log object so the rest of the dialog
                // can bind, but unlike the add path it gets no mother vessel, position or date
                // values.
                this.SharedObject = new DaughterLaunchReturnDetailsRequestViewModel(this.NavigationContext);
            }

            // The lookup is seeded with a search result built from the names and ids stored on the
            // log, so the saved person in charge shows without a search; CrewLookup must already
            // exist from BindLookUps.
            if (this.CrewLookup != null
                && (!string.IsNullOrEmpty(this.SharedObject.CrewId) || !string.IsNullOrWhiteSpace(this.SharedObject.CrewIdTp)))
            {
                this.CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(
                    new OnboardCrewSearchResponseViewModel(new Contracts.Custom.Vessel.OnboardCrewSearchResponse()
                    {
                        LastName = this.SharedObject.CrewSurName,
                        FirstName = this.SharedObject.CrewForeName,
                        MiddleName = this.SharedObject.CrewMiddleName,
                        CrewId = this.SharedObject.CrewId,
                        CrewTempId = this.SharedObject.CrewIdTp,
                        RankId = this.SharedObject.RankId,
                    }, this.NavigationContext)
                );
            }
        }
        /// <summary>
        /// Loads the action types and picks Launch as the default choice.
        /// </summary>
        private async Task GetPosAttributeLookupAsync(CancellationToken token)
        {
            List<PosAttributeLookupDetail> result = null;
            List<string> lookupCodes =
                new List<string>() { EnumsHelper.GetKeyValue<PosAttributeLookupCode>(PosAttributeLookupCode.DaughterLaunchActionType) };

            base.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.SSMarineAPI.GetPosAttributeLookup(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            // An empty or cancelled result nulls the list but leaves any earlier SelectedType in
            // place.
            if (result != null && result.Any())
            {
                this.TypeList = result;
                // FirstOrDefault gives null when no entry has the Launch key, and then the setter
                // copies nothing to the log.
                this.SelectedType = this.TypeList.FirstOrDefault(x => x.PlkId == EnumsHelper.GetKeyValue(DaughterLaunchReturnType.Launch));
                if (this.SelectedType != null && this.SharedObject != null)
                {
                    this.SharedObject.ClearIsDirty();
                }
            }
            else
            {
                this.TypeList = null;
            }
        }

        /// <summary>
        /// Loads the mother vessel's daughter craft and, for a log that already names one, selects
        /// it.
        /// </summary>
        private async Task GetDaughterVesselsListAsync(CancellationToken token)
        {
            List<CraftHeaderDetailsResponse> result = null;

            base.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.SSMarineDaughterCraftAPI.GetDaughterVesselsByMotherId(this._motherVesselId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                this.DaughterVesselsList = result;
            }
            else
            {
                this.DaughterVesselsList = null;
            }

            // A DaughterVesselId that matches no entry leaves SelectedDaughterVessel null.
            if (this.SharedObject != null && !string.IsNullOrWhiteSpace(this.SharedObject.DaughterVesselId) 
                && this.DaughterVesselsList != null)
            {
                this.SelectedDaughterVessel = this.DaughterVesselsList.FirstOrDefault(x => x.VesselId == this.SharedObject.DaughterVesselId);
            }
        }

        /// <summary>
        /// A new lookup is made on each refresh, so the earlier one is replaced rather than reused.
        /// </summary>
        private void BindLookUps()
        {
            this.CrewLookup
               = new OnBoardCrewLookupControlViewModel(this.NavigationContext,
                    x => this.SelectedCrewChanged(x), true)
               {
                   VesselId = _motherVesselId
               };
        }

        private void CreateValidations()
        {
            // Empty text means valid; a null selection or one with neither a CrewId nor a
            // CrewTempId gives the blank message.
            base.AddPropertyValidation(() => this.SelectedPersonInCharge, () =>
                (this.SelectedPersonInCharge != null && !string.IsNullOrWhiteSpace(this.SelectedPersonInCharge.Entity.CrewId))
                        || (this.SelectedPersonInCharge != null && !string.IsNullOrWhiteSpace(this.SelectedPersonInCharge.Entity.CrewTempId))
                    ? string.Empty : "Person in charge cannot be blank.");
        }

        /// <summary>
        /// Called by the crew lookup when its choice changes; it copies the crew member's id, temp
        /// id, rank and full name onto the log, or clears all four when nothing is chosen.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            // A null choice does not clear SelectedPersonInCharge, so the validation rule still
            // sees the last person even though the log's crew fields are cleared below.
            if (selectedCrew != null)
            {
                this.SelectedPersonInCharge = selectedCrew;
            }

            if (this.SharedObject != null)
            {
                if (selectedCrew != null && selectedCrew.Entity != null)
                {
                    this.SharedObject.CrewId = selectedCrew.Entity.CrewId;
                    this.SharedObject.CrewIdTp = selectedCrew.Entity.CrewTempId;
                    this.SharedObject.RankId = selectedCrew.Entity.RankId;
                    this.SharedObject.PersonInCharge = selectedCrew.Entity.CrewFullName;
                }
                else
                {
                    this.SharedObject.CrewId = null;
                    this.SharedObject.CrewIdTp = null;
                    this.SharedObject.RankId = null;
                    this.SharedObject.PersonInCharge = null;
                }
            }
            // Setting the log's crew fields may already raise PropertyChanged; this call covers
            // the case where SharedObject is null or unchanged.
            this.RaiseCommandChanges();
        }

        private bool CanShowOnboardCrewList()
        {
            return true;
        }

        private void ShowOnboardCrewList()
        {
            this.IsThirdPartyCrewListVisible = false;
            this.IsOnboardCrewListVisible = true;
        }

        private bool CanShowThirdPartyCrew()
        {
            return true;
        }

        private void ShowThirdPartyCrew()
        {
            this.IsOnboardCrewListVisible = false;
            this.IsThirdPartyCrewListVisible = true;
        }

        private bool CanAddFuelTank()
        {
            return true;
        }

        /// <summary>
        /// Opens the tank picker for the log's daughter vessel and sends the tank ids already in
        /// use, leaving out rows marked deleted.
        /// </summary>
        private void AddFuelTank()
        {
            List<string> selectedIds = new List<string>();

            if (this.RobGradeFuels != null
                && this.RobGradeFuels.Any(x => !x.IsDeleted))
            {
                selectedIds = this.RobGradeFuels
                    .Where(x => !x.IsDeleted)
                    .Select(x => x.TankId)
                    .ToList();
            }

            // The picker is blocked until a daughter vessel is set on the log, because the tank
            // list is requested by that vessel's id.
            if (this.SharedObject != null
                && string.IsNullOrWhiteSpace(this.SharedObject.DaughterVesselId))
            {
                base.VMService.DialogService.AlertOnUI(MessageType.Warning,
                    "Please select daughter vessel to add fuel ROB.");
                return;
            }

            // ParentId carries this dialog's ID so the chosen tanks come back through the
            // messenger registration made in the constructor.
            Dictionary<string, object> paramList = new Dictionary<string, object>()
            {
                { "VesselId", this.SharedObject.DaughterVesselId },
                { "ParentId", this.ID },
                { "SelectedStatusIds", selectedIds },
            };

            base.VMService.ModuleNavigationService.VoyageReporting.NavigateAddFuelTankListView(
                base.NavigationContext, paramList);
        }

        /// <summary>
        /// Adds one new, editable fuel row per tank sent back from the picker; a null or empty list
        /// changes nothing.
        /// </summary>
        private void GetNewFuelData(List<VoyageFuelTankDetail> tankDetails)
        {
            if (tankDetails != null
                && tankDetails.Any())
            {
                // Rebuilt here in case the collection was removed, for example after Cleanup.
                if (this.RobGradeFuels == null)
                {
                    this.RobGradeFuels = new DaughterLaunchReturnFuelROBCollectionViewModel(this.NavigationContext, this._motherVesselId,
                        () => this.RaiseCommandChanges());
                }

                tankDetails.ForEach(x =>
                {
                    // The fuel type name is taken from the tank's RobTypeId, and each row is
                    // tagged as a fuel-quantity entry so save treats it like the rows loaded for
                    // edit.
                    DaughterLaunchReturnFuelROBDetailsRequestViewModel newFuel = new DaughterLaunchReturnFuelROBDetailsRequestViewModel(this.NavigationContext, true)
                    {
                        FuelTypeName = EnumsHelper.GetEnumNameFromKeyValue(typeof(FuelType), x.RobTypeId),
                        AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FuelQtyRob),
                        RobType = x.RobTypeId,
                        TankId = x.TankId,
                        TankName = x.TankName,
                        TankCapacity = x.TankCapacity,
                        MotherVesselId = this._motherVesselId
                    };

                    newFuel.OnInitialised();
                    // The row is hooked up after OnInitialised, so only later edits to it refresh
                    // the Save command.
                    newFuel.PropertyChanged += this.OnPropertyChanged;
                    this.RobGradeFuels.Add(newFuel);
                });
                
                // The count is refreshed once after the whole batch rather than once per added
                // row.
                this.RobGradeFuels.SetFuelsCount();
            }
        }

        /// <summary>
        /// Shared handler for the log and the new fuel rows: any property change only re-checks the
        /// commands.
        /// </summary>
        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Save is enabled when the log exists and it, or any crew or fuel row, is dirty; rows
        /// marked deleted still count, so deleting alone enables Save.
        /// </summary>
        private bool CanAddLaunchDetails()
        {
            return this.SharedObject != null 
                && (this.SharedObject.IsDirty 
                || this.OnboardCrewList != null && this.OnboardCrewList.Any(x => x.IsDirty)
                || this.ThirdPartyCrewList != null && this.ThirdPartyCrewList.Any(x => x.IsDirty)
                || (this.RobGradeFuels != null && this.RobGradeFuels.Any(x => x.IsDirty))
                );
        }

        private void AddLaunchDetails()
        {
            // Validation runs before SetSaveData, so invalid input never rewrites the entity's
            // crew and fuel lists.
            if (this.Validate())
            {
                this.SetSaveData();
                // The save task is started without awaiting it, so the command returns at once
                // while the busy counter covers the call.
                Task t = this.SaveLaunchDetails();
            }
        }

        private async Task SaveLaunchDetails()
        {
            await this.SaveLaunchDetailsAsync();
        }

        /// <summary>
        /// Sends the log's entity and reports the outcome; a cancelled call leaves response null
        /// and is reported as a failure.
        /// </summary>
        private async Task SaveLaunchDetailsAsync()
        {
            // A fresh token is created for the save, separate from the one used by the refresh
            // loads.
            this.ReleaseCurrentCancelationToken();

            CancellationToken token = this.CreateCurrentCancelationToken();

            UpdateResponse<bool> response = null;

            base.AddIsBusy();

            try
            {
                if (this.SharedObject != null && this.SharedObject.Entity != null)
                {
                    response
                        = await this.VMService.DataService.SSMarineVoyageReportingAPI.SaveDaughterLaunchReturnDetails(this.SharedObject.Entity, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success,
                    "Launch details saved successfully");
                Messenger.Default.Send<bool>(true, "RefreshDaughterCraftLaunchReturnLogs");
                // The dirty state is cleared and the dialog is closed only after a successful
                // save.
                this.ClearIsDirty();
                this.CloseAfterSave();
            }
            else
            {
                // Also shown when the server returns Result false; the dialog stays open with its
                // dirty state kept, so the user can retry.
                this.VMService.DialogService.AlertOnUI(MessageType.Error,
                    "Failed to save launch details.");
            }
        }

        /// <summary>
        /// Both lists are written into SharedObject.Entity, so nothing is rebuilt when the log or
        /// its entity is missing.
        /// </summary>
        private void SetSaveData()
        {
            if (this.SharedObject != null && this.SharedObject.Entity != null)
            {
                this.GetCrewListForSave();
                this.GetFuelROBListForSave();
            }
        }

        /// <summary>
        /// Rebuilds the entity's fuel list from dirty rows and adds one total row per fuel type,
        /// summing the values of that type's non-deleted rows.
        /// </summary>
        private void GetFuelROBListForSave()
        {
            List<DaughterLaunchReturnFuelROBDetailsRequest> fuelRobList = new List<DaughterLaunchReturnFuelROBDetailsRequest>();

            if (this.RobGradeFuels != null
                && this.RobGradeFuels.Any())
            {
                foreach (DaughterLaunchReturnFuelROBDetailsRequestViewModel fuel in this.RobGradeFuels)
                {
                    // A dirty row is sent when it is new and kept, kept with a PdrId, or has a
                    // PdrId and is deleted; a new row that was deleted before saving is left out.
                    if (fuel != null && fuel.IsDirty)
                    {
                        if ((string.IsNullOrWhiteSpace(fuel.PdrId) && !fuel.IsDeleted)
                            || (!string.IsNullOrWhiteSpace(fuel.PdrId) && fuel.IsDeleted))
                        {
                            fuelRobList.Add(fuel.Entity);
                        }
                        else if (!string.IsNullOrWhiteSpace(fuel.PdrId) && !fuel.IsDeleted)
                        {
                            fuelRobList.Add(fuel.Entity);
                        }

                    }

                    // An existing total for the row's fuel type is looked up in the entity's
                    // current list so its server record is updated rather than duplicated.
                    DaughterLaunchReturnFuelROBDetailsRequest fuelTotalRob
                       = this.SharedObject.Entity.FuelROBList != null ? this.SharedObject.Entity.FuelROBList
                       .FirstOrDefault(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalFuelRob) 
                        && f.RobType == fuel.RobType) : null;
                    
                    if (fuelTotalRob != null)
                    {
                        // For example, two kept rows of one type with values 10 and 15 and a
                        // deleted row of 5 give a total of 25.
                        fuelTotalRob.Value = this.RobGradeFuels.Where(r => !r.IsDeleted && r.RobType == fuel.RobType).Sum(s => s.Value);
                    }
                    else
                    {
                        // With no stored total a new one is made, scoped to the mother vessel like
                        // the fuel rows.
                        fuelTotalRob = new DaughterLaunchReturnFuelROBDetailsRequest()
                        {
                            AttributeId = EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalFuelRob),
                            RobType = fuel.RobType,
                            Value = this.RobGradeFuels.Where(r => !r.IsDeleted && r.RobType == fuel.RobType).Sum(s => s.Value),
                            MotherVesselId = this._motherVesselId
                        };
                    }


                    // The total is worked out again for every row, but only the first row of each
                    // fuel type adds it, so each type gets one total; totals are added even when
                    // no row of that type is dirty.
                    if (fuelTotalRob != null
                        && fuelRobList != null
                        && !fuelRobList.Any(f => f.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TotalFuelRob)
                        && f.RobType == fuelTotalRob.RobType))
                    {
                        fuelRobList.Add(fuelTotalRob);
                    }
                }
            }
            // The old list is cleared only after the totals found in it have been added to the new
            // list, which keeps references to them.
            if (this.SharedObject.Entity.FuelROBList != null)
            {
                this.SharedObject.Entity.FuelROBList.Clear();
            }
            
            this.SharedObject.Entity.FuelROBList = fuelRobList;
            if (this.SharedObject.Entity.FuelROBList != null
                && !string.IsNullOrWhiteSpace(this.SharedObject.DaughterVesselId))
            {
                // Every fuel row, totals included, is stamped with the log's daughter vessel; with
                // no vessel set they keep their own values.
                this.SharedObject.Entity.FuelROBList.ForEach(crew => crew.DaughterVesselId = this.SharedObject.DaughterVesselId);
            }
        }

        /// <summary>
        /// Rebuilds the entity's crew list from the dirty rows of both crew lists, in the same
        /// order: onboard first, then third party.
        /// </summary>
        private void GetCrewListForSave()
        {
            if (this.SharedObject.Entity.CrewList != null)
            {
                this.SharedObject.Entity.CrewList.Clear();
            }

            // A fresh list is assigned each time, so a second save attempt does not duplicate rows
            // from the first.
            this.SharedObject.Entity.CrewList= new List<DaughterLaunchReturnCrewDetailsRequest>();
            if(this.OnboardCrewList != null && this.OnboardCrewList.Any())
            {
                foreach(DaughterLaunchReturnCrewDetailsRequestViewModel crew in this.OnboardCrewList)
                {
                    if (crew != null && crew.IsDirty)
                    {
                        // A row is sent when it is new and kept, has a PdcId and is deleted, or
                        // has a PdcId and is kept; only a new row that was deleted is skipped.
                        if((string.IsNullOrWhiteSpace(crew.PdcId) && !crew.IsDeleted)
                            || (!string.IsNullOrWhiteSpace(crew.PdcId) && crew.IsDeleted))
                        {
                            this.SharedObject.Entity.CrewList.Add(crew.Entity);
                        }
                        else if (!string.IsNullOrWhiteSpace(crew.PdcId) && !crew.IsDeleted)
                        {
                            this.SharedObject.Entity.CrewList.Add(crew.Entity);
                        }
                        
                    }
                }
            }
            // Third-party rows are read as the same row view model type as onboard rows and follow
            // the same rule.
            if (this.ThirdPartyCrewList != null && this.ThirdPartyCrewList.Any())
            {
                foreach (DaughterLaunchReturnCrewDetailsRequestViewModel crew in this.ThirdPartyCrewList)
                {
                    if (crew != null && crew.IsDirty)
                    {
                        if ((string.IsNullOrWhiteSpace(crew.PdcId) && !crew.IsDeleted)
                            || (!string.IsNullOrWhiteSpace(crew.PdcId) && crew.IsDeleted))
                        {
                            this.SharedObject.Entity.CrewList.Add(crew.Entity);
                        }
                        else if (!string.IsNullOrWhiteSpace(crew.PdcId) && !crew.IsDeleted)
                        {
                            this.SharedObject.Entity.CrewList.Add(crew.Entity);
                        }

                    }
                }
            }

            // As with the fuel rows, each crew row gets the log's daughter vessel only when one is
            // set.
            if (this.SharedObject.Entity.CrewList != null
                && !string.IsNullOrWhiteSpace(this.SharedObject.DaughterVesselId))
            {
                this.SharedObject.Entity.CrewList.ForEach(crew => crew.DaughterVesselId = this.SharedObject.DaughterVesselId);
            }
        }

        /// <summary>
        /// Copies only the two crew ids; rank and display name are set by SelectedCrewChanged.
        /// </summary>
        private void SetSelectedCrewDetail()
        {
            if (this.SharedObject != null && this._selectedPersonInCharge != null
                && this._selectedPersonInCharge.Entity != null)
            {
                this.SharedObject.CrewId = this._selectedPersonInCharge.Entity.CrewId;
                this.SharedObject.CrewIdTp = this._selectedPersonInCharge.Entity.CrewTempId;
            }
        }

        /// <summary>
        /// Releases in a fixed order: the messenger registration goes first so a late tank list
        /// cannot reach a half-cleared dialog, then each child is cleaned before its reference is
        /// nulled.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<VoyageFuelTankDetail>>(this, this.ID, this.GetNewFuelData);

            if (this.CrewLookup != null)
            {
                this.CrewLookup.Cleanup();
                this.CrewLookup = null;
            }

            if (this.TypeList != null)
            {
                this.TypeList.Clear();
                this.TypeList = null;
            }

            if (this.DaughterVesselsList != null)
            {
                this.DaughterVesselsList.Clear();
                this.DaughterVesselsList = null;
            }

            if (this.SharedObject != null)
            {
                this.SharedObject.Cleanup();
                this.SharedObject = null;
            }

            // Each row is cleaned before the collection itself, and then the property is nulled.
            if (this.OnboardCrewList != null)
            {
                this.OnboardCrewList.ForEach(x => x.Cleanup());
                this.OnboardCrewList.Cleanup();
                this.OnboardCrewList = null;
            }

            if (this.ThirdPartyCrewList != null)
            {
                this.ThirdPartyCrewList.ForEach(x => x.Cleanup());
                this.ThirdPartyCrewList.Cleanup();
                this.ThirdPartyCrewList = null;
            }

            if (this.RobGradeFuels != null)
            {
                this.RobGradeFuels.ForEach(x => x.Cleanup());
                this.RobGradeFuels.Cleanup();
                this.RobGradeFuels = null;
            }

            // The backing field is used directly so the setter's crew copying does not run on a
            // SharedObject that is already gone.
            if (this._selectedPersonInCharge != null)
            {
                this._selectedPersonInCharge.Cleanup();
                this._selectedPersonInCharge = null;
            }

            // The commands are nulled so a later read of a command property builds a new one
            // instead of reusing the old one.
            this._showOnboardCrewListCommand = null;
            this._showThirdPartyCrewCommand = null;
            this._addFuelTankCommand = null;
            this._saveLaunchDetailsCommand = null;

            base.Cleanup();
        }
    }
}
