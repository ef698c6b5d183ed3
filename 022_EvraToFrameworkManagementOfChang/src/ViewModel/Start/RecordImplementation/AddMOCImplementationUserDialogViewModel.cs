/*
 * Drives a dialog that adds one participant to a management-of-change implementation record. The
 * participant is a ship staff member picked from an on-board crew lookup, an office user picked
 * from a user lookup narrowed by department, or a client entered as free-text name, position and
 * company. Refresh first copies vessel, parent and already-added ids from the navigation
 * parameter, then builds the department list and both lookups. Save and SaveAndContinue validate,
 * reject people already added, build a ParticipatingIndividualUserResponse and send it through the
 * MvvmLight Messenger using the parent id as token. Save then closes the dialog, while
 * SaveAndContinue clears the form for another entry.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.RecordImplementation
{
    public class AddMOCImplementationUserDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private string _vesselId;
        private string _parentId;
        private string _modId;
        /// <summary>
        /// Ids of people already in the record, used by CheckDuplicateUserExists; SaveAndContinue
        /// appends each new ship staff or office id so the same person cannot be added twice in one
        /// session.
        /// </summary>
        private List<string> _addedUserIds;

        /// <summary>
        /// Starts as ShipStaff with only the ship staff section shown, matching what
        /// UpdateVisibilities sets for that type.
        /// </summary>
        private ImplememntationCrewType _crewType = ImplememntationCrewType.ShipStaff;
        private bool _showShipStaff = true;
        private bool _showOffice;
        private bool _showThirdParty;
        private string _thirdPartyName;
        private string _thirdPartyPosition;
        private string _thirdPartyCompany;
        private UserLookupControlViewModel _userLookup;
        private OnBoardCrewLookupControlViewModel _crewLookup;
        /// <summary>
        /// Both selected ids are written straight to the backing fields by the lookup callbacks and
        /// by ResetFields, so their setters never mark the form dirty; the validation rules read
        /// them.
        /// </summary>
        private string _selectedCrewId;
        private string _selectedUserId;
        private Lookup _selectedDepartment;
        private List<Lookup> _departments;
        private RelayCommand _saveCommand;
        private RelayCommand _saveAndContinueCommand;

        #endregion

        #region Properties

        public ImplememntationCrewType CrewType
        {
            get { return _crewType; }
            set
            {
                // MvvmLight Set returns true only when the value really changed, so reselecting
                // the same type does not mark the form dirty or refresh the visible sections.
                if (Set(() => CrewType, ref _crewType, value))
                {
                    OnCrewTypeChanged();
                }
            }
        }

        public bool ShowShipStaff
        {
            get { return _showShipStaff; }
            set
            {
                Set(() => ShowShipStaff, ref _showShipStaff, value);
            }
        }

        public bool ShowOffice
        {
            get { return _showOffice; }
            set
            {
                Set(() => ShowOffice, ref _showOffice, value);
            }
        }

        public bool ShowThirdParty
        {
            get { return _showThirdParty; }
            set
            {
                Set(() => ShowThirdParty, ref _showThirdParty, value);
            }
        }

        public string ThirdPartyName
        {
            get { return _thirdPartyName; }
            set
            {
                // Each third-party text field marks the form dirty and re-evaluates both commands,
                // whose CanExecute depends only on IsDirty.
                if (Set(() => ThirdPartyName, ref _thirdPartyName, value))
                {
                    OnThirdPartyNameChanged();
                }
            }
        }

        public string ThirdPartyPosition
        {
            get { return _thirdPartyPosition; }
            set
            {
                if (Set(() => ThirdPartyPosition, ref _thirdPartyPosition, value))
                {
                    OnThirdPartyPositionChanged();
                }
            }
        }

        public string ThirdPartyCompany
        {
            get { return _thirdPartyCompany; }
            set
            {
                if (Set(() => ThirdPartyCompany, ref _thirdPartyCompany, value))
                {
                    OnThirdPartyCompanyChanged();
                }
            }
        }

        public UserLookupControlViewModel UserLookup
        {
            get { return _userLookup; }
            set { Set(() => UserLookup, ref _userLookup, value); }
        }

        public OnBoardCrewLookupControlViewModel CrewLookup
        {
            get { return _crewLookup; }
            set { Set(() => CrewLookup, ref _crewLookup, value); }
        }

        public string SelectedCrewId
        {
            get { return _selectedCrewId; }
            set
            {
                Set(() => SelectedCrewId, ref _selectedCrewId, value);
            }
        }

        public string SelectedUserId
        {
            get { return _selectedUserId; }
            set
            {
                Set(() => SelectedUserId, ref _selectedUserId, value);
            }
        }

        public Lookup SelectedDepartment
        {
            get { return _selectedDepartment; }
            set
            {
                // A new department rebuilds the user lookup so it opens filtered on that
                // department; OnSelectedUserChanged bypasses this setter on purpose.
                if (Set(() => SelectedDepartment, ref _selectedDepartment, value))
                {
                    OnSelectedDepartmentChanged();
                }
            }
        }

        public List<Lookup> Departments
        {
            get { return _departments; }
            set
            {
                Set(() => Departments, ref _departments, value);
            }
        }

        public RelayCommand SaveCommand
        {
            // Created lazily on first access; CanExecute is not re-queried by itself, so every
            // dirty change must be followed by RaiseCommandChanges.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        public RelayCommand SaveAndContinueCommand
        {
            get { return _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue, CanSaveAndContinue)); }
        }
        #endregion

        #region Constructor or Destrcutor
        public AddMOCImplementationUserDialogViewModel() : base("Add User", "Add User", null)
        {
            // Rules are registered at construction so Validate works before any refresh; the
            // design-mode branch does nothing.
            CreateValidations();
            if (IsInDesignMode)
            {
                //Nothing to do now in design view.
            }
        }
        #endregion

        #region ViewModel Implementation

        protected override void Refresh(object parameter)
        {
            // Parameters are read first because the crew lookup is built with _vesselId; each
            // initialiser returns early when its object already exists, so a repeated Refresh
            // keeps the existing lookups and their vessel id.
            ExtractParameters(parameter);
            InitialiseDepartments();
            InitialiseCrewLookup();
            InitialiseUserLookup();
        }
        public override void RaiseCommandChanges()
        {
            // Null-conditional because the commands exist only after the view has bound to them.
            _saveAndContinueCommand?.RaiseCanExecuteChanged();
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #endregion

        #region Events
        private void OnSelectedDepartmentChanged()
        {
            // Marks the form dirty before the user lookup is rebuilt for the new department.
            AddIsDirty();
            ResetUserLookup();
        }
        private void ResetUserLookup()
        {
            // The old lookup must be cleaned up and nulled first, since InitialiseUserLookup does
            // nothing while _userLookup is set.
            if (_userLookup != null)
            {
                _userLookup.Cleanup();
                _userLookup = null;
            }
            InitialiseUserLookup();
        }
        #endregion

        #region Validation
        private void CreateValidations()
        {
            // Without a rules dictionary nothing is registered, and Validate then has no rules to
            // check.
            if (ValidationRules == null)
            {
                return;
            }
            // The ContainsKey guards let ResetFields call this again without registering a rule
            // twice.
            if (!ValidationRules.ContainsKey(nameof(ThirdPartyName)))
            {
                AddPropertyValidation(() => ThirdPartyName, () =>
                {
                    // Each rule applies only to the crew type whose section is visible and returns
                    // an empty string when valid; with CrewType Office and SelectedUserId null
                    // only the user rule fails, with "User cannot be blank.", while all three
                    // third-party rules pass.
                    return (CrewType == ImplememntationCrewType.Client) && string.IsNullOrWhiteSpace(ThirdPartyName) ? "Name cannot be blank." : string.Empty;
                });
            }
            if (!ValidationRules.ContainsKey(nameof(ThirdPartyPosition)))
            {
                AddPropertyValidation(() => ThirdPartyPosition, () =>
                {
                    return (CrewType == ImplememntationCrewType.Client) && string.IsNullOrWhiteSpace(ThirdPartyPosition) ? "Position cannot be blank." : string.Empty;
                });
            }
            if (!ValidationRules.ContainsKey(nameof(ThirdPartyCompany)))
            {
                AddPropertyValidation(() => ThirdPartyCompany, () =>
                {
                    return (CrewType == ImplememntationCrewType.Client) && string.IsNullOrWhiteSpace(ThirdPartyCompany) ? "Company cannot be blank." : string.Empty;
                });
            }
            if (!ValidationRules.ContainsKey(nameof(SelectedCrewId)))
            {
                AddPropertyValidation(() => SelectedCrewId, () =>
                {
                    return (CrewType == ImplememntationCrewType.ShipStaff) && string.IsNullOrWhiteSpace(SelectedCrewId) ? "Crew cannot be blank." : string.Empty;
                });
            }
            if (!ValidationRules.ContainsKey(nameof(SelectedUserId)))
            {
                AddPropertyValidation(() => SelectedUserId, () =>
                {
                    return (CrewType == ImplememntationCrewType.Office) && string.IsNullOrWhiteSpace(SelectedUserId) ? "User cannot be blank." : string.Empty;
                });
            }
        }

        #endregion

        #region Init

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the vessel, parent, modification and added-user
            // fields unchanged.
            if (parameter is ManagementOfChangeParameter)
            {
                var recordParameter = parameter as ManagementOfChangeParameter;
                if (recordParameter == null) return;
                _vesselId = recordParameter.VesselId;
                _parentId = recordParameter.ParentId;
                _modId = recordParameter.ModId;
                _addedUserIds = recordParameter.AddedUserIds;
            }
        }

        private void InitialiseCrewLookup()
        {
            if (_crewLookup != null)
            {
                return;
            }
            // Built once per instance; selections arrive through OnSelectedCrewChanged.
            CrewLookup = new OnBoardCrewLookupControlViewModel(NavigationContext, OnSelectedCrewChanged, false)
            {
                VesselId = _vesselId
            };
        }

        private void OnSelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> item)
        {
            // Dirty is set and commands refreshed before the id is stored; a null item or entity
            // leaves the previous crew id in place.
            AddIsDirty();
            RaiseCommandChanges();
            if (item?.Entity != null)
            {
                _selectedCrewId = item.Entity.CrewId;
            }
        }

        private void InitialiseDepartments()
        {
            if (_departments != null) return;
            // One Lookup per Departments enum value, with the enum key value as Identifier and its
            // description as Description; built only once.
            List<Departments> departments = EnumsHelper.GetValues<Departments>().ToList();
            Departments = new List<Lookup>();
            departments.ForEach(x =>
            {
                Departments.Add(new Lookup()
                {
                    Identifier = x.GetKeyValue(),
                    Description = x.GetDescription()
                });
            });
        }
        private void InitialiseUserLookup()
        {
            if (_userLookup != null) return;
            // The office department list is rebuilt on every call, and an existing selected
            // department is matched by key value, not by description.
            List<UserDepartmentViewModel> officeDepartments = GetAllOfficeDepartments();
            UserDepartmentViewModel selectedValue = null;
            if (_selectedDepartment != null && officeDepartments != null &&
                officeDepartments.Any(d => d.Entity.GetKeyValue() == _selectedDepartment.Identifier))
            {
                // When no department is selected or none matches, selectedValue stays null and the
                // lookup opens without a preselected department.
                selectedValue = officeDepartments.FirstOrDefault(d => d.Entity.GetKeyValue() == _selectedDepartment.Identifier);
            }
            UserLookup = new UserLookupControlViewModel(NavigationContext, officeDepartments, selectedValue, OnSelectedUserChanged);
        }
        private List<UserDepartmentViewModel> GetAllOfficeDepartments()
        {
            // Departments are ordered by description, so the user lookup lists them
            // alphabetically, unlike the Departments list, which keeps enum order.
            var officeDepartments = EnumsHelper.GetValues<Departments>().OrderBy(x => x.GetDescription()).ToList();
            List<UserDepartmentViewModel> userDepartments = new List<UserDepartmentViewModel>();
            officeDepartments.ForEach(x => userDepartments.Add(new UserDepartmentViewModel(x, NavigationContext)));
            return userDepartments;
        }

        private void OnSelectedUserChanged(BaseScrollItem<UserSearchResponse> item)
        {
            AddIsDirty();
            RaiseCommandChanges();
            if (item?.Entity != null)
            {
                // Office entries are identified by UserId, which CreateUserToSend also copies into
                // CrewId for the duplicate list.
                _selectedUserId = item.Entity.UserId;

                // The department is synced to the chosen user's DepartmentName only when it
                // differs and a department with that exact description exists; a name with no
                // match leaves the selection unchanged.
                if ((_selectedDepartment == null || _selectedDepartment.Description != item.Entity.DepartmentName)
                    && _departments != null && _departments.Any(d => d.Description == item.Entity.DepartmentName))
                {
                    // The backing field is set and the change raised by hand, because the
                    // SelectedDepartment setter would rebuild the user lookup and drop the user
                    // just chosen.
                    _selectedDepartment = _departments.FirstOrDefault(d => d.Description == item.Entity.DepartmentName);
                    RaisePropertyChanged(() => SelectedDepartment);
                }
            }
        }

        private void OnCrewTypeChanged()
        {
            AddIsDirty();
            UpdateVisibilities();
            RaiseCommandChanges();
        }

        private void UpdateVisibilities()
        {
            // Exactly one section flag ends up true for each of the three known types; any other
            // value leaves the flags as they were.
            if (_crewType == ImplememntationCrewType.ShipStaff)
            {
                ShowShipStaff = true;
                ShowThirdParty = false;
                ShowOffice = false;
                return;
            }

            if (_crewType == ImplememntationCrewType.Office)
            {
                ShowOffice = true;
                ShowThirdParty = false;
                ShowShipStaff = false;
                return;
            }

            if (_crewType == ImplememntationCrewType.Client)
            {
                ShowThirdParty = true;
                ShowShipStaff = false;
                ShowOffice = false;
            }

        }

        private void ResetFields()
        {
            // Going through the setter runs OnCrewTypeChanged, so the visible section switches
            // back to ship staff when another type was active.
            CrewType = ImplememntationCrewType.ShipStaff;
            _selectedCrewId = _selectedUserId = null;
            // When a department was selected, this setter rebuilds the user lookup, so the
            // SelectedItem clear below acts on the new lookup.
            SelectedDepartment = null;
            if (_userLookup != null)
            {
                _userLookup.SelectedItem = null;
            }
            if (_crewLookup != null)
            {
                _crewLookup.SelectedItem = null;
            }
            // Backing fields are cleared and change notifications raised by hand, so the
            // third-party change handlers do not run.
            _thirdPartyName = _thirdPartyCompany = _thirdPartyPosition = null;
            RaisePropertyChanged(() => ThirdPartyName);
            RaisePropertyChanged(() => ThirdPartyCompany);
            RaisePropertyChanged(() => ThirdPartyPosition);

            // Validation state is cleared, rules are re-registered, and the dirty flag is cleared
            // last, so the dirty marks set by the steps above are discarded.
            ResetValidation();
            CreateValidations();
            ClearIsDirty();

        }
        #endregion
        #region Commands

        private bool CanSaveAndContinue()
        {
            // Enabled only after some input has changed since construction or the last reset.
            return IsDirty;
        }

        private void SaveAndContinue()
        {
            // A failed validation leaves the form as it is so the messages stay visible.
            if (this.Validate() == false) return;
            // A false result means a duplicate, which has already been reported and the form reset
            // inside the check.
            if (CheckDuplicateUserExists())
            {

                var userToSend = CreateUserToSend();
                if (userToSend != null)
                {
                    // Only CrewId is recorded; client entries have no CrewId and are ignored by
                    // AddUserToAddedUserIds.
                    AddUserToAddedUserIds(userToSend.CrewId);
                    // Recipients registered on the Messenger with this parent id as token receive
                    // the new participant.
                    Messenger.Default.Send(userToSend, this._parentId);
                }
                // Runs even when no response could be built, so the form is cleared either way.
                ResetFields();
            }

        }

        private void AddUserToAddedUserIds(string textValue)
        {
            // Blank ids are skipped and the list is created on first use, so a null list from the
            // parameter is handled.
            if (string.IsNullOrWhiteSpace(textValue)) return;
            if (_addedUserIds == null)
            {
                _addedUserIds = new List<string>();
            }
            _addedUserIds.Add(textValue);
        }

        private bool CanSave()
        {
            return this.IsDirty;
        }

        private void Save()
        {
            // Same checks as SaveAndContinue, but no id is recorded because the dialog closes
            // afterwards.
            if (this.Validate() == false) return;
            if (CheckDuplicateUserExists())
            {
                var userToSend = CreateUserToSend();
                // Without a built response the dialog stays open and nothing is sent.
                if (userToSend == null) return;
                Messenger.Default.Send(userToSend, this._parentId);
                CloseAfterSave();
            }

        }

        /// <summary>
        /// Returns true when the person is NOT yet present. Only ship staff and office selections
        /// are checked, chosen by the Show flags; client entries always pass. Example: with added
        /// ids ["A"] and ship staff crew "A" selected, notFound becomes false, an error alert is
        /// shown, the form is reset and false is returned.
        /// </summary>
        private bool CheckDuplicateUserExists()
        {
            bool notFound = true;
            // An empty or null list means nothing can be a duplicate, so the result stays true.
            if (_addedUserIds != null && _addedUserIds.Any())
            {
                if (ShowShipStaff && _crewLookup != null && _crewLookup.SelectedItem != null)
                {
                    notFound = !_addedUserIds.Contains(_crewLookup.SelectedItem.Entity.CrewId);
                }
                else if (ShowOffice && _userLookup != null && _userLookup.SelectedItem != null)
                {
                    notFound = !_addedUserIds.Contains(_userLookup.SelectedItem.Entity.UserId);
                }
                if (!notFound)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "User already present in Participating individuals");
                    this.ResetFields();
                }
            }
            return notFound;
        }

        /// <summary>
        /// Builds the outgoing participant from the lookup that matches the crew type. Ship staff
        /// puts the crew id in both CrewId and UserId; office puts the user id in both and leaves
        /// DepartmentId and MiddleName null; client carries only name, position, company and
        /// vessel. Returns null when the matching lookup has no selected entity.
        /// </summary>
        private ParticipatingIndividualUserResponse CreateUserToSend()
        {
            if (_crewType == ImplememntationCrewType.ShipStaff && _crewLookup != null && _crewLookup.SelectedItem != null && _crewLookup.SelectedItem.Entity != null)
            {
                return new ParticipatingIndividualUserResponse()
                {
                    CrewId = CrewLookup.SelectedItem.Entity.CrewId,
                    TypeId = _crewType.GetKeyValue(),
                    Type = _crewType.GetDescription(),
                    Department = _crewLookup.SelectedItem.Entity.DepartmentDescription,
                    DepartmentId = _crewLookup.SelectedItem.Entity.DepId,
                    ForeName = _crewLookup.SelectedItem.Entity.FirstName,
                    MiddleName = _crewLookup.SelectedItem.Entity.MiddleName,
                    Surname = _crewLookup.SelectedItem.Entity.LastName,
                    UserId = _crewLookup.SelectedItem.Entity.CrewId,
                    UserName = _crewLookup.SelectedItem.Entity.FullName,
                    Position = _crewLookup.SelectedItem.Entity.RankShortCode,
                    PositionId = _crewLookup.SelectedItem.Entity.RankId,
                    VesselId = _vesselId,
                    AllowDelete = true
                };


            }

            if (_crewType == ImplememntationCrewType.Office && _userLookup != null && _userLookup.SelectedItem != null && _userLookup.SelectedItem.Entity != null)
            {
                return new ParticipatingIndividualUserResponse()
                {
                    CrewId = _userLookup.SelectedItem.Entity.UserId,
                    TypeId = _crewType.GetKeyValue(),
                    Type = _crewType.GetDescription(),
                    Department = _userLookup.SelectedItem.Entity.DepartmentName,
                    DepartmentId = null,
                    ForeName = _userLookup.SelectedItem.Entity.UserForeName,
                    MiddleName = null,
                    Surname = _userLookup.SelectedItem.Entity.UserSurName,
                    UserId = _userLookup.SelectedItem.Entity.UserId,
                    UserName = _userLookup.SelectedItem.Entity.UserName,
                    Position = _userLookup.SelectedItem.Entity.UserPrimaryRoleName,
                    PositionId = _userLookup.SelectedItem.Entity.RoleIdentifier,
                    VesselId = _vesselId,
                    CompanyName = _userLookup.SelectedItem.Entity.CompanyName,
                    AllowDelete = true

                };
            }

            // Client entries need no selection; validation has already required all three text
            // fields.
            if (_crewType == ImplememntationCrewType.Client)
            {
                return new ParticipatingIndividualUserResponse()
                {
                    TypeId = _crewType.GetKeyValue(),
                    Type = _crewType.GetDescription(),
                    UserName = _thirdPartyName,
                    Position = _thirdPartyPosition,
                    CompanyName = _thirdPartyCompany,
                    VesselId = _vesselId,
                    AllowDelete = true
                };
            }
            return null;

        }

        private void OnThirdPartyCompanyChanged()
        {
            // All three third-party handlers do the same: mark dirty, then refresh command
            // availability.
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnThirdPartyPositionChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private void OnThirdPartyNameChanged()
        {
            AddIsDirty();
            RaiseCommandChanges();
        }


        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Both lookups are cleaned up and nulled, so a later Refresh would build new ones,
            // since the initialisers check for null.
            if (_crewLookup != null)
            {
                _crewLookup.Cleanup();
                _crewLookup = null;
            }
            if (_userLookup != null)
            {
                _userLookup.Cleanup();
                _userLookup = null;
            }
            // The department list is cleared and dropped, so InitialiseDepartments would build it
            // again on the next Refresh.
            if (_departments != null)
            {
                _departments.Clear();
                _departments = null;
            }
            if (_selectedDepartment != null)
            {
                _selectedDepartment = null;
            }
            base.Cleanup();
        }

        #endregion

    }
}
