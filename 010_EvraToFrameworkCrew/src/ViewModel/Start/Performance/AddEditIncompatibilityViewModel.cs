/*
 * Drives a form for adding or editing one crew incompatibility record, held as a
 * CrewCompatibilityDetailViewModel. The constructor records the record id, crew id and mode flags
 * and starts an unawaited load. That load builds the lookup controls, fetches the stored detail or
 * creates a blank one, loads vessel types and incompatibility types, then fills the picker that
 * matches the record's type. While the load runs, _isInitialLoad stops the setters and lookup
 * callbacks from writing back into the record or marking it dirty. Afterwards each user pick
 * writes the chosen id into CompatibilityWithId, and Save validates, sends the record, broadcasts
 * an EntityChangedMessage and closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Crew.Module.ViewModel.Lookups;
using EvraTo.Framework.Crew.ViewModel.Lookups;
using GalaSoft.MvvmLight.Messaging;
using UserLookupControlViewModel = EvraTo.Framework.Crew.Module.ViewModel.Lookups.UserLookupControlViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Represents a view model for adding and editing incompatibility details.
    /// </summary>
    public class AddEditIncompatibilityViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// True only while InitialiseAsync runs. The selection setters and every lookup callback
        /// check it, so values assigned during loading do not reach CrewCompatibilityItem, mark the
        /// context dirty or run the type-change logic.
        /// </summary>
        private bool _isInitialLoad;
        /// <summary>
        /// Gets or sets the identifier of the incompatibility.
        /// </summary>

        private string _incompatibilityId;
        /// <summary>
        /// Gets or sets the identifier of the crew in the incompatibility.
        /// </summary>

        private string _incompatibilityCrewId;
        /// <summary>
        /// Gets or sets the list of incompatibility type IDs.
        /// </summary>

        private List<string> _incompatibilityTypeIdList;
        /// <summary>
        /// Represents the view model for the crew compatibility detail.
        /// </summary>
        private CrewCompatibilityDetailViewModel _crewCompatibilityItem;

        /// <summary>
        /// Gets or sets the crew compatibility item.
        /// </summary>
        public CrewCompatibilityDetailViewModel CrewCompatibilityItem
        {
            get => _crewCompatibilityItem;
            // Set raises the change notification only; replacing the item does not move the
            // PropertyChanged subscription, which InitialiseAsync attaches once the load has
            // settled.
            set => Set(() => CrewCompatibilityItem, ref _crewCompatibilityItem, value);
        }

        /// <summary>
        /// Close sets this to false; nothing else in this class assigns it.
        /// </summary>
        private bool _isExpanded;
        /// <summary>
        /// Gets or sets a value indicating whether the ViewModel is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get => _isExpanded;
            set => Set(() => IsExpanded, ref _isExpanded, value);
        }

        private bool _isInViewMode;
        /// <summary>
        /// Gets or sets a value indicating whether the ViewModel is in view mode.
        /// </summary>

        public bool IsInViewMode
        {
            get => _isInViewMode;
            // Taken unchanged from the constructor argument.
            set => Set(() => IsInViewMode, ref _isInViewMode, value);
        }

        private bool _isInEditMode;
        /// <summary>
        /// Gets or sets a value indicating whether the view model is in edit mode.
        /// </summary>

        public bool IsInEditMode
        {
            get => _isInEditMode;
            // SaveAsync reads this to tag the broadcast as Updated when true and Added when false.
            set => Set(() => IsInEditMode, ref _isInEditMode, value);
        }

        /// <summary>
        /// Filled by SetCrewIncompatibilityTypesAsync with the service list minus the Rank and
        /// Nationality entries.
        /// </summary>
        private List<Lookup> _crewIncompatibilityTypes;
        /// <summary>
        /// Gets or sets the list of crew incompatibility types.
        /// </summary>
        public List<Lookup> CrewIncompatibilityTypes
        {
            get => _crewIncompatibilityTypes;
            set => Set(() => CrewIncompatibilityTypes, ref _crewIncompatibilityTypes, value);
        }

        private Lookup _selectedCrewIncompatibilityType;
        /// <summary>
        /// Gets or sets the selected crew incompatibility type.
        /// </summary>
        public Lookup SelectedCrewIncompatibilityType
        {
            get => _selectedCrewIncompatibilityType;
            set
            {
                // The notification is always raised, but the change logic runs only for a non-null
                // value set after loading. During the load the backing field is written directly
                // instead, so this setter is skipped entirely.
                Set(() => SelectedCrewIncompatibilityType, ref _selectedCrewIncompatibilityType, value);
                if (value != null)
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedCrewIncompatibilityTypeChanged();
                    }
                }
            }
        }
        /// <summary>
        /// Derived from the selected lookup's Identifier by SetCrewIncompatibilityTypeEnum.
        /// InitialiseAsync uses it to decide which picker receives the stored value.
        /// </summary>
        private IncompatibilityType _crewIncompatibilityTypeEnum;
        /// <summary>
        /// Gets or sets the enumeration value representing the type of crew incompatibility.
        /// </summary>

        public IncompatibilityType CrewIncompatibilityTypeEnum
        {
            get => _crewIncompatibilityTypeEnum;
            set => Set(() => CrewIncompatibilityTypeEnum, ref _crewIncompatibilityTypeEnum, value);
        }

        /// <summary>
        /// Created in Initialise with SelectedVesselChanged as its selection callback.
        /// </summary>
        private CrewUserVesselLookupControlViewModel _vesselDetailLookup;
        /// <summary>
        /// Gets or sets the vessel detail lookup.
        /// </summary>
        public CrewUserVesselLookupControlViewModel VesselDetailLookup
        {
            get => _vesselDetailLookup;
            set => Set(() => VesselDetailLookup, ref _vesselDetailLookup, value);
        }

        /// <summary>
        /// Starts as an empty list in Initialise and is replaced by the service result in
        /// SetVesselTypeListAsync.
        /// </summary>
        private List<Lookup> _vesselTypeList;
        /// <summary>
        /// Gets or sets the list of vessel types.
        /// </summary>
        public List<Lookup> VesselTypeList
        {
            get => _vesselTypeList;
            set => Set(() => VesselTypeList, ref _vesselTypeList, value);
        }

        private Lookup _selectedVesselTypeItem;

        /// <summary>
        /// Gets or sets the selected item for vessel type.
        /// </summary>
        public Lookup SelectedVesselTypeItem
        {
            get => _selectedVesselTypeItem;
            set
            {
                // Setting null raises the notification but skips OnSelectedVesselTypeItemChanged,
                // so clearing the picker leaves CompatibilityWithId as it was.
                Set(() => SelectedVesselTypeItem, ref _selectedVesselTypeItem, value);
                if (value != null)
                {
                    if (!_isInitialLoad)
                    {
                        OnSelectedVesselTypeItemChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Created in Initialise, limited to three security roles; its callback writes the picked
        /// user's id.
        /// </summary>
        private UserLookupControlViewModel _availableUsersLookup;
        /// <summary>
        /// Gets or sets the list of available users.
        /// </summary>

        public UserLookupControlViewModel AvailableUsersLookup
        {
            get => _availableUsersLookup;
            set => Set(() => AvailableUsersLookup, ref _availableUsersLookup, value);
        }

        /// <summary>
        /// Created in Initialise; its callback writes the picked crew member's id.
        /// </summary>
        private SeafarerLookupControlViewModel _seafarerDetailsLookup;
        /// <summary>
        /// Gets or sets the SeafarerDetails lookup control view model.
        /// </summary>

        public SeafarerLookupControlViewModel SeafarerDetailsLookup
        {
            get => _seafarerDetailsLookup;
            set => Set(() => SeafarerDetailsLookup, ref _seafarerDetailsLookup, value);
        }

        /// <summary>
        /// Owner-only company lookup; used when the type is Owner.
        /// </summary>
        private CompanyLookupControlViewModel _ownerPoolLookup;
        /// <summary>
        /// Gets or sets the list of owners.
        /// </summary>

        public CompanyLookupControlViewModel OwnerPoolLookup
        {
            get => _ownerPoolLookup;
            set => Set(() => OwnerPoolLookup, ref _ownerPoolLookup, value);
        }

        /// <summary>
        /// Full-text company lookup over ship managers and ship owners; used when the type is
        /// IncompatibleOffice.
        /// </summary>
        private CompanyLookupControlViewModel _companyLookup;
        /// <summary>
        /// Gets or sets the company lookup control view model.
        /// </summary>
        public CompanyLookupControlViewModel CompanyLookup
        {
            get => _companyLookup;
            set => Set(() => CompanyLookup, ref _companyLookup, value);
        }

        /// <summary>
        /// Created on first read of SaveCommand. Until then RaiseCommandChanges has nothing to
        /// refresh.
        /// </summary>
        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        /// <summary>
        /// Default constructor for AddEditIncompatibilityViewModel.
        /// </summary>
        public AddEditIncompatibilityViewModel() : base("", "", (BaseIconViewModel)null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the AddEditIncompatibilityViewModel class.
        /// </summary>
        /// <param name="selectedCompatibilityItem">The selected compatibility item.</param>
        public AddEditIncompatibilityViewModel(CrewCompatibilityDetailViewModel selectedCompatibilityItem, string crewId, bool isInViewMode, INavigationContext navigationContext) : base("", "", navigationContext, (BaseIconViewModel)null)
        {
            // With no item passed in, edit mode simply takes the view-mode flag's value.
            if (selectedCompatibilityItem == null)
            {
                IsInEditMode = isInViewMode;
            }
            _incompatibilityTypeIdList = new List<string>();
            // An existing record supplies its id and its one type id. InitialiseAsync needs both,
            // plus the crew id, before it will fetch stored details.
            if (selectedCompatibilityItem != null && selectedCompatibilityItem.Entity != null)
            {
                _incompatibilityId = selectedCompatibilityItem.Entity.CompatibilityId;
                _incompatibilityTypeIdList.Add(selectedCompatibilityItem.Entity.CompatibilityTypeId);
                // An existing record is in edit mode unless it was opened for viewing only.
                IsInEditMode = isInViewMode ? false : true;
            }

            _incompatibilityCrewId = crewId;
            IsInViewMode = isInViewMode;
            // Not awaited, so the constructor returns before any data arrives. The item and lists
            // stay unset or empty until the load finishes.
            Task task = InitialiseAsync();
        }

        /// <summary>
        /// The order matters. Lookups are built first because SetCrewIncompatibilityWith writes
        /// into them. The detail is fetched before the types, since type selection reads
        /// CompatibilityTypeId. Vessel types load before the picker is filled, because
        /// ShipsOfficerInDepartment searches VesselTypeList.
        /// </summary>
        private async Task InitialiseAsync()
        {
            _isInitialLoad = true;
            Initialise();
            ReleaseCurrentCancelationToken();
            // A single token is taken here and passed to every fetch in this load.
            var token = CreateCurrentCancelationToken();
            // Stored details are fetched only when the record id, crew id and at least one type id
            // are all present. For example, a constructor call with a null item leaves
            // _incompatibilityId null, so this goes to the blank-item branch.
            if (!String.IsNullOrEmpty(_incompatibilityId) && !String.IsNullOrWhiteSpace(_incompatibilityCrewId) && _incompatibilityTypeIdList != null && _incompatibilityTypeIdList.Any())
            {
                await SetCompatibilityDetailsById(token);
            }
            else
            {
                // A blank item for adding a new record; no service call is made.
                CrewCompatibilityItem = new CrewCompatibilityDetailViewModel(NavigationContext, false);
            }

            await SetVesselTypeListAsync(token);
            await SetCrewIncompatibilityTypesAsync(token);
            // Turns the type chosen in SetCrewIncompatibilityTypesAsync into the enum value that
            // picks the lookup to fill.
            SetCrewIncompatibilityTypeEnum();
            if (CrewCompatibilityItem != null)
            {
                // Shows the stored CompatibilityWithId and description in the matching picker. The
                // callbacks fired by this ignore it because _isInitialLoad is still true.
                SetCrewIncompatibilityWith(CrewIncompatibilityTypeEnum);

                CrewCompatibilityItem.SetStartMarkDirty();
                // Removing the handler before adding it keeps exactly one subscription, even if
                // the same item instance is wired twice.
                CrewCompatibilityItem.PropertyChanged -= CrewCompatibilityItem_PropertyChanged;
                CrewCompatibilityItem.PropertyChanged += CrewCompatibilityItem_PropertyChanged;
            }
            // Refreshes Save availability now that the item exists.
            RaiseCommandChanges();
            // From here on, selection changes reach the handlers and can mark the form dirty.
            _isInitialLoad = false;
        }

        /// <summary>
        /// The null group-id argument is passed straight to the service. If the call is cancelled,
        /// VesselTypeList keeps the empty list set by Initialise; any other exception propagates to
        /// the caller.
        /// </summary>
        private async Task SetVesselTypeListAsync(CancellationToken token)
        {
            // The busy marker is always released in the finally block, whether the call completes,
            // is cancelled or throws.
            AddIsBusy();
            try
            {
                VesselTypeList = await VMService.DataService.VesselServiceCoreAPI.GetVesselTypesByGroupIds(null, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task SetCompatibilityDetailsById(CancellationToken token)
        {
            // Cleared first so a failed or empty fetch leaves no stale item; callers later
            // check it, so an empty result here leaves it null.
            CrewCompatibilityItem = null;
            // Stays null if the call is cancelled, which leaves CrewCompatibilityItem null as
            // well.
            List<CrewCompatibilityDetail> incompatibilityDetailTemp = null;
            AddIsBusy();

            try
            {
                // The request carries the crew id, the type id list (one entry when built by the
                // constructor) and the record id.
                incompatibilityDetailTemp = await VMService.DataService.CrewingDataserviceAPI.GetCompatibilityDetailsByCrewId(new GetCompatibilityDetailsByCrewIdRequest
                {
                    CrewId = _incompatibilityCrewId,
                    CompatibilityList = _incompatibilityTypeIdList,
                    CompatibilityId = _incompatibilityId
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only the first returned detail is used; any further entries are ignored.
            if (incompatibilityDetailTemp != null && incompatibilityDetailTemp.Any())
            {
                CrewCompatibilityItem = new CrewCompatibilityDetailViewModel(incompatibilityDetailTemp.FirstOrDefault(), NavigationContext, false);
            }
        }

        /// <summary>
        /// Save is enabled only while a navigation context exists and reports itself dirty; a null
        /// context always disables it.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Runs only when CrewCompatibilityItem.Validate succeeds. Invalid data sends nothing and
        /// leaves the form open.
        /// </summary>
        private void Save()
        {
            bool isValid = false;
            isValid = CrewCompatibilityItem.Validate();
            if (isValid)
            {
                // The crew id is stamped onto the entity just before sending, so it follows the
                // constructor argument rather than any value fetched earlier.
                SetSaveParameters();
                // Not awaited; the command returns as soon as the save has started.
                Task task = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // Stays null if the save is cancelled, and that case falls through to the failure
            // alert below.
            CrewCompatibilityDetail result = null;

            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.SaveCrwCompatibilityDetail(CrewCompatibilityItem.Entity, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null)
            {
                if (IsInEditMode)
                {
                    // Other views receive the saved entity tagged with this navigation context's
                    // ID, or an empty string when there is no context. The Updated and Added
                    // branches differ only in the change type.
                    Messenger.Default.Send(new EntityChangedMessage<CrewCompatibilityDetail>(result, ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                else
                {
                    Messenger.Default.Send(new EntityChangedMessage<CrewCompatibilityDetail>(result, ChangeTypes.Added, NavigationContext != null ? NavigationContext.ID : string.Empty));

                }
                VMService.DialogService.AlertOnUI(MessageType.Info, "Success! Incompatibility details saved successfully.");
                // Close clears the dirty flags and collapses the view. It runs only after a
                // successful save.
                Close();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save incompatibility details.");
            }
        }

        /// <summary>
        /// Marks the record as not cancelled and assigns it to the crew member this form was opened
        /// for. Does nothing if the item or its entity is missing.
        /// </summary>
        private void SetSaveParameters()
        {
            if (CrewCompatibilityItem != null && CrewCompatibilityItem.Entity != null)
            {
                CrewCompatibilityItem.Entity.IsCancelled = false;
                CrewCompatibilityItem.Entity.CrewId = _incompatibilityCrewId;
            }
        }

        /// <summary>
        /// The old list is emptied in place before the fetch. If the call is cancelled or returns
        /// null, it stays empty and the selection is left untouched.
        /// </summary>
        private async Task SetCrewIncompatibilityTypesAsync(CancellationToken token)
        {
            if (CrewIncompatibilityTypes != null)
            {
                CrewIncompatibilityTypes.Clear();
            }
            List<Lookup> incompatibilitTypes = null;
            AddIsBusy();
            try
            {
                incompatibilitTypes = await VMService.DataService.CrewingDataserviceAPI.GetCrewIncompatibilityTypes(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (incompatibilitTypes != null)
            {
                // Rank and Nationality are removed from the selectable types by comparing their
                // EnumsHelper keys against each lookup Identifier.
                List<string> compatibilityList = new List<string> { EnumsHelper.GetKeyValue(IncompatibilityType.Rank), EnumsHelper.GetKeyValue(IncompatibilityType.Nationality) };
                CrewIncompatibilityTypes = incompatibilitTypes.Where(x => !compatibilityList.Contains(x.Identifier)).ToList();

                // An existing record selects the entry matching its stored type id. If that id is
                // not in the filtered list, for example a Rank record, the selection becomes null.
                if (CrewCompatibilityItem != null && !String.IsNullOrWhiteSpace(CrewCompatibilityItem.CompatibilityTypeId))
                {
                    // Writing the field directly bypasses the setter, so the type-change logic
                    // does not run. The explicit notification below updates the view instead.
                    _selectedCrewIncompatibilityType = CrewIncompatibilityTypes.FirstOrDefault(x => Object.Equals(x.Identifier, CrewCompatibilityItem.CompatibilityTypeId));
                }
                else
                {
                    // A new record defaults to the first available type, and that id is written
                    // back into the item so it never starts without a type.
                    _selectedCrewIncompatibilityType = CrewIncompatibilityTypes.FirstOrDefault();
                    if (CrewCompatibilityItem != null && _selectedCrewIncompatibilityType != null)
                    {
                        CrewCompatibilityItem.CompatibilityTypeId = _selectedCrewIncompatibilityType.Identifier;
                    }
                }
                RaisePropertyChanged(() => SelectedCrewIncompatibilityType);
            }
        }

        /// <summary>
        /// Runs when the user picks a type. It recomputes the enum, copies the type id into the
        /// item, and marks the form dirty so Save can enable.
        /// </summary>
        private void OnSelectedCrewIncompatibilityTypeChanged()
        {
            SetCrewIncompatibilityTypeEnum();
            SetCrewIncompatibilityType();
            // The setter calls this only with a non-null value, so reading Identifier here is
            // safe.
            if (Object.Equals(_selectedCrewIncompatibilityType.Identifier, EnumsHelper.GetKeyValue(IncompatibilityType.ShipsOfficerInDepartment)))
            {
                if (VesselTypeList != null && VesselTypeList.Any())
                {
                    // Assigned through the property so OnSelectedVesselTypeItemChanged copies the
                    // first vessel type's identifier into CompatibilityWithId.
                    SelectedVesselTypeItem = VesselTypeList.FirstOrDefault();
                }
            }

            if (!_isInitialLoad)
            {
                AddIsDirty();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// A null selection writes a null type id. During the initial load nothing is written.
        /// </summary>
        private void SetCrewIncompatibilityType()
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad)
            {
                CrewCompatibilityItem.CompatibilityTypeId = _selectedCrewIncompatibilityType != null ? _selectedCrewIncompatibilityType.Identifier : null;
            }
        }

        /// <summary>
        /// Each IncompatibilityType whose EnumsHelper key equals the selected Identifier is a
        /// candidate, and the first one wins. With no match, FirstOrDefault gives the enum's
        /// default value; with no selection, the enum keeps its previous value.
        /// </summary>
        private void SetCrewIncompatibilityTypeEnum()
        {
            if (_selectedCrewIncompatibilityType != null)
            {
                CrewIncompatibilityTypeEnum = EnumsHelper.GetValues<IncompatibilityType>().Cast<IncompatibilityType>().FirstOrDefault(type => SelectedCrewIncompatibilityType.Identifier == EnumsHelper.GetKeyValue(type));
            }
        }

        /// <summary>
        /// Resets every picker before one is refilled, so the control for a previous type shows no
        /// stale choice.
        /// </summary>
        private void ClearSelectedItems()
        {
            SelectedVesselTypeItem = null;
            if (VesselDetailLookup != null)
            {
                VesselDetailLookup.SelectedItem = null;
            }
            if (SeafarerDetailsLookup != null)
            {
                SeafarerDetailsLookup.SelectedItem = null;
            }
            if (AvailableUsersLookup != null)
            {
                AvailableUsersLookup.SelectedItem = null;
            }
            if (OwnerPoolLookup != null)
            {
                OwnerPoolLookup.SelectedItem = null;
            }
            if (CompanyLookup != null)
            {
                CompanyLookup.SelectedItem = null;
            }
        }

        /// <summary>
        /// Only the picker that matches the given type receives the stored value. Any type not
        /// listed in the switch leaves every picker cleared.
        /// </summary>
        private void SetCrewIncompatibilityWith(IncompatibilityType crewIncompatibilityType)
        {
            ClearSelectedItems();
            switch (crewIncompatibilityType)
            {
                case IncompatibilityType.Charterer:
                    SetChartererSelectedItem();
                    break;
                case IncompatibilityType.Owner:
                    SetOwnerSelectedItem();
                    break;
                case IncompatibilityType.CrewMember:
                    SetSeafarerSelectedItem();
                    break;
                case IncompatibilityType.ShipsOfficerOnRank:
                    SetSuperintendentOfficeSelectedItem();
                    break;
                case IncompatibilityType.Vessel:
                    SetVesselSelectedItem();
                    break;
                case IncompatibilityType.ShipsOfficerInDepartment:
                    SetVesselTypeSelectedItem();
                    break;
                case IncompatibilityType.IncompatibleOffice:
                    SetOfficeSelectedItem();
                    break;
            }
        }

        /// <summary>
        /// Any property change on the item re-evaluates Save, which reads
        /// NavigationContext.IsDirty.
        /// </summary>
        private void CrewCompatibilityItem_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Copies the picked crew member's id into CompatibilityWithId. A cleared pick, a missing
        /// entity or a blank id all store null; nothing is written during loading or before the
        /// item exists.
        /// </summary>
        private void SelectedCrewChanged(BaseScrollItem<CrewSearchResultViewModel> selectedCrew)
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad)
            {
                CrewCompatibilityItem.CompatibilityWithId = selectedCrew != null && selectedCrew.Entity != null && !string.IsNullOrWhiteSpace(selectedCrew.Entity.CrewId) ? selectedCrew.Entity.CrewId : null;
            }
        }

        /// <summary>
        /// Same rule as SelectedCrewChanged, using the picked user's UserId.
        /// </summary>
        private void AvailableUsersLookup_SelectedItemChanged(BaseScrollItem<UserSearchResponse> selectedUser)
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad)
            {
                CrewCompatibilityItem.CompatibilityWithId = selectedUser != null && selectedUser.Entity != null && !string.IsNullOrWhiteSpace(selectedUser.Entity.UserId) ? selectedUser.Entity.UserId : null;
            }
        }

        /// <summary>
        /// Same rule, using the owner company's CompanyId.
        /// </summary>
        private void OwnerPoolChanged(BaseScrollItem<CompanySearchResponse> selectedOwner)
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad)
            {
                CrewCompatibilityItem.CompatibilityWithId = selectedOwner != null && selectedOwner.Entity != null && !string.IsNullOrWhiteSpace(selectedOwner.Entity.CompanyId) ? selectedOwner.Entity.CompanyId : null;
            }
        }
        /// <summary>
        /// Same rule for the office company lookup, again using CompanyId.
        /// </summary>
        private void CompanyLookUpChanged(BaseScrollItem<CompanySearchResponse> selectedOwner)
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad)
            {
                CrewCompatibilityItem.CompatibilityWithId = selectedOwner != null && selectedOwner.Entity != null && !string.IsNullOrWhiteSpace(selectedOwner.Entity.CompanyId) ? selectedOwner.Entity.CompanyId : null;
            }
        }
        /// <summary>
        /// Same rule, using the picked vessel's VesselId.
        /// </summary>
        private void SelectedVesselChanged(BaseScrollItem<VesselDetails> selectedVessel)
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad)
            {
                CrewCompatibilityItem.CompatibilityWithId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.VesselId) ? selectedVessel.Entity.VesselId : null;
            }
        }
        /// <summary>
        /// Reached only for a non-null vessel type. A blank Identifier still stores null.
        /// </summary>
        private void OnSelectedVesselTypeItemChanged()
        {
            if (CrewCompatibilityItem != null && !_isInitialLoad)
            {
                CrewCompatibilityItem.CompatibilityWithId = SelectedVesselTypeItem != null && !string.IsNullOrWhiteSpace(SelectedVesselTypeItem.Identifier) ? SelectedVesselTypeItem.Identifier : null;
            }
        }

        private void SetChartererSelectedItem()
        {

        }

        /// <summary>
        /// Builds a search result holding only the stored id and description, so the picker shows
        /// the saved owner. Each of the Set…SelectedItem methods below follows this pattern for its
        /// own lookup.
        /// </summary>
        private void SetOwnerSelectedItem()
        {
            if (OwnerPoolLookup != null)
            {
                OwnerPoolLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = CrewCompatibilityItem.CompatibilityWithId, CompanyName = CrewCompatibilityItem.CompatibilityWithDesc });
            }
        }

        private void SetOfficeSelectedItem()
        {
            if (CompanyLookup != null)
            {
                CompanyLookup.SelectedItem = new BaseScrollItem<CompanySearchResponse>(new CompanySearchResponse { CompanyId = CrewCompatibilityItem.CompatibilityWithId, CompanyName = CrewCompatibilityItem.CompatibilityWithDesc });
            }
        }

        private void SetSeafarerSelectedItem()
        {
            if (SeafarerDetailsLookup != null)
            {
                // Carries the stored id and description as CrewId and FullName.
                SeafarerDetailsLookup.SelectedItem = new BaseScrollItem<CrewSearchResultViewModel>(new CrewSearchResultViewModel { CrewId = CrewCompatibilityItem.CompatibilityWithId, FullName = CrewCompatibilityItem.CompatibilityWithDesc });
            }
        }

        private void SetVesselSelectedItem()
        {
            if (VesselDetailLookup != null)
            {
                VesselDetailLookup.SelectedItem = new BaseScrollItem<VesselDetails>(new VesselDetails { VesselId = CrewCompatibilityItem.CompatibilityWithId, VesselName = CrewCompatibilityItem.CompatibilityWithDesc });
            }
        }

        private void SetVesselTypeSelectedItem()
        {
            if (VesselTypeList != null && VesselTypeList.Any())
            {
                // Picks the loaded vessel type whose Identifier equals the stored id. With no
                // match the selection becomes null, so the change handler does not run.
                SelectedVesselTypeItem = VesselTypeList.FirstOrDefault(x => Object.Equals(x.Identifier, CrewCompatibilityItem.CompatibilityWithId));
            }
        }

        private void SetSuperintendentOfficeSelectedItem()
        {
            if (AvailableUsersLookup != null)
            {
                AvailableUsersLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse { UserId = CrewCompatibilityItem.CompatibilityWithId, UserName = CrewCompatibilityItem.CompatibilityWithDesc });
            }
        }

        /// <summary>
        /// Called at the start of each load. It creates fresh lookups, each wired to the callback
        /// that writes its pick into CompatibilityWithId.
        /// </summary>
        protected override void Initialise()
        {
            // An empty list rather than null, so the view has a list to bind to before the vessel
            // types arrive.
            VesselTypeList = new List<Lookup>();

            VesselDetailLookup = new CrewUserVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged, true);
            SeafarerDetailsLookup = new SeafarerLookupControlViewModel(NavigationContext, SelectedCrewChanged, true);
            // The user lookup offers only users holding these three security roles.
            var securityRoleList = new List<UserSecurityRole> { UserSecurityRole.ChiefOfficer, UserSecurityRole.Cadet, UserSecurityRole.HdConsoleUser };
            AvailableUsersLookup = new UserLookupControlViewModel(NavigationContext, null, null, securityRoleList, AvailableUsersLookup_SelectedItemChanged, false, false, true);
            // CompanyType and CompanyTypes both restrict this lookup to Owner companies.
            CompanyLookupParameters ownerLookupParameters = new CompanyLookupParameters { CompanyType = CompanyTypeEnum.Owner, CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.Owner } };
            OwnerPoolLookup = new CompanyLookupControlViewModel(NavigationContext, ownerLookupParameters, OwnerPoolChanged, false);
            CompanyLookupParameters companyLookupParameters = new CompanyLookupParameters { CompanyTypes = new List<CompanyTypeEnum> { CompanyTypeEnum.ShipManager, CompanyTypeEnum.ShipOwner }, IsFullTextSearch = true };
            CompanyLookup = new CompanyLookupControlViewModel(NavigationContext, companyLookupParameters, CompanyLookUpChanged, false);
        }

        /// <summary>
        /// Closes the ViewModel.
        /// </summary>
        public override void Close()
        {
            // The item's dirty flag is cleared before this view model's own flag.
            if (CrewCompatibilityItem != null && CrewCompatibilityItem.IsDirty)
            {
                CrewCompatibilityItem.ClearIsDirty();
            }
            ClearIsDirty();
            IsExpanded = false;
        }

        /// <summary>
        /// Refreshes only the Save command, and only once SaveCommand has been created.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Cleans up the resources used by the ViewModel.
        /// </summary>
        public override void Cleanup()
        {
            // Child view models are cleaned up and released, and the lists are emptied before
            // their references are dropped. The fields are written directly so no change
            // notifications fire during teardown. The exception is SelectedVesselTypeItem, which
            // goes through its setter; with a null value its handler is skipped. base.Cleanup runs
            // last.
            if (_crewCompatibilityItem != null)
            {
                _crewCompatibilityItem.Cleanup();
                _crewCompatibilityItem = null;
            }
            if (_crewIncompatibilityTypes != null)
            {
                _crewIncompatibilityTypes.Clear();
                _crewIncompatibilityTypes = null;
            }
            if (_vesselDetailLookup != null)
            {
                _vesselDetailLookup.Cleanup();
                _vesselDetailLookup = null;
            }
            if (_incompatibilityTypeIdList != null)
            {
                _incompatibilityTypeIdList.Clear();
                _incompatibilityTypeIdList = null;
            }
            if (_vesselTypeList != null)
            {
                _vesselTypeList.Clear();
                _vesselTypeList = null;
            }
            if (_availableUsersLookup != null)
            {
                _availableUsersLookup.Cleanup();
                _availableUsersLookup = null;
            }
            if (_seafarerDetailsLookup != null)
            {
                _seafarerDetailsLookup.Cleanup();
                _seafarerDetailsLookup = null;
            }
            if (_ownerPoolLookup != null)
            {
                _ownerPoolLookup.Cleanup();
                _ownerPoolLookup = null;
            }
            if (_companyLookup != null)
            {
                _companyLookup.Cleanup();
                _companyLookup = null;
            }
            _saveCommand = null;
            _selectedCrewIncompatibilityType = null;
            SelectedVesselTypeItem = null;
            base.Cleanup();
        }
    }
}
