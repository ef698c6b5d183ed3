/*
 * Wraps the personal details of an office accident record for a form. Each plain property reads
 * from and writes to the wrapped entity, and raises a change notice and marks the record dirty
 * only when the value really changes. The selection properties turn a chosen lookup item into the
 * identifier stored on the entity. The constructors that take a vessel id start LoadLookups, which
 * fills the pick lists from the data services and then points the selections at the entity's
 * stored codes. ExecuteSave sends the record to the HazOcc service.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The injured office user's personal details of an office accident report, with the lists its form picks from.
    /// </summary>
    public class OfficeUserAccidentDetailViewModel : BaseEntityWrapper<OfficeUserAccidentDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing record without loading any pick lists, so the lists and selections
        /// stay null until something sets them.
        /// </summary>
        public OfficeUserAccidentDetailViewModel(OfficeUserAccidentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A loaded record; the lists the form picks from are loaded.
        /// </summary>
        public OfficeUserAccidentDetailViewModel(OfficeUserAccidentDetail entity, string vesselId, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // LoadLookups is async void, so this constructor returns before the lists arrive. The
            // form first binds to null lists and is refreshed by the change notice each list
            // setter raises when the list lands.
            LoadLookups();
        }

        /// <summary>
        /// A new record for the report's vessel; the lists the form picks from are loaded.
        /// </summary>
        public OfficeUserAccidentDetailViewModel(string vesselId, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(new OfficeUserAccidentDetail { VesselId = vesselId }, navigationContext, true, isStartMarkingDirty, true)
        {
            // The new entity carries only the vessel id. The third base argument is true here,
            // while the loaded-record constructor passes false. The lookups load the same way in
            // both constructors.
            LoadLookups();
        }

        /// <summary>
        /// Passes nothing to the base class and loads no lookups.
        /// </summary>
        public OfficeUserAccidentDetailViewModel()
        {
        }

        #endregion

        #region Properties

        public string UserId
        {
            get { return Entity != null ? Entity.UserId : default(string); }
            // Every plain property follows this pattern. The write happens only when an entity is
            // wrapped and static Equals reports a different value (ordinal for strings). Setting
            // the same id twice raises no notice and does not mark the record dirty. With no
            // entity, the value is dropped silently.
            set { if (Entity != null && !Equals(Entity.UserId, value)) { Entity.UserId = value; RaisePropertyChanged(() => UserId); AddConditionalIsDirty(); } }
        }

        public string UserFirstName
        {
            get { return Entity != null ? Entity.UserFirstName : default(string); }
            set { if (Entity != null && !Equals(Entity.UserFirstName, value)) { Entity.UserFirstName = value; RaisePropertyChanged(() => UserFirstName); AddConditionalIsDirty(); } }
        }

        public string UserLastName
        {
            get { return Entity != null ? Entity.UserLastName : default(string); }
            set { if (Entity != null && !Equals(Entity.UserLastName, value)) { Entity.UserLastName = value; RaisePropertyChanged(() => UserLastName); AddConditionalIsDirty(); } }
        }

        public string RoleId
        {
            get { return Entity != null ? Entity.RoleId : default(string); }
            set { if (Entity != null && !Equals(Entity.RoleId, value)) { Entity.RoleId = value; RaisePropertyChanged(() => RoleId); AddConditionalIsDirty(); } }
        }

        public string RoleDescription
        {
            get { return Entity != null ? Entity.RoleDescription : default(string); }
            set { if (Entity != null && !Equals(Entity.RoleDescription, value)) { Entity.RoleDescription = value; RaisePropertyChanged(() => RoleDescription); AddConditionalIsDirty(); } }
        }

        public DateTime? DateOfBirth
        {
            get { return Entity != null ? Entity.DateOfBirth : default(DateTime?); }
            // Equals on two DateTime? values compares the underlying values. Null to null is no
            // change, and null to a date counts as a change.
            set { if (Entity != null && !Equals(Entity.DateOfBirth, value)) { Entity.DateOfBirth = value; RaisePropertyChanged(() => DateOfBirth); AddConditionalIsDirty(); } }
        }

        public string Address
        {
            get { return Entity != null ? Entity.Address : default(string); }
            set { if (Entity != null && !Equals(Entity.Address, value)) { Entity.Address = value; RaisePropertyChanged(() => Address); AddConditionalIsDirty(); } }
        }

        public string ClassificationId
        {
            get { return Entity != null ? Entity.ClassificationId : default(string); }
            set { if (Entity != null && !Equals(Entity.ClassificationId, value)) { Entity.ClassificationId = value; RaisePropertyChanged(() => ClassificationId); AddConditionalIsDirty(); } }
        }

        public bool NotInOfficeUserList
        {
            get { return Entity != null ? Entity.NotInOfficeUserList : default(bool); }
            set { if (Entity != null && !Equals(Entity.NotInOfficeUserList, value)) { Entity.NotInOfficeUserList = value; RaisePropertyChanged(() => NotInOfficeUserList); AddConditionalIsDirty(); } }
        }


        /// <summary>
        /// Backing fields for the pick lists and the current selections. LoadLookups writes the
        /// selection fields directly, so restoring them does not go back through the setters.
        /// </summary>
        private List<MarineLookup> _userNationality;
        private List<MarineLookup> _maritalStatusLookup;
        private List<RoleDetails> _roleList;
        private MarineLookup _selectedUserNationality;
        private MarineLookup _selectedMaritalStatus;
        /// <summary>
        /// No gender list is loaded in this class, and this selection is not restored from the
        /// entity. It changes only when something assigns SelectedGender.
        /// </summary>
        private MarineLookup _selectedGender;
        private RoleDetails _selectedRole;

        public List<MarineLookup> UserNationality
        {
            get { return _userNationality; }
            set { Set(() => UserNationality, ref _userNationality, value); }
        }

        public List<MarineLookup> MaritalStatusLookup
        {
            get { return _maritalStatusLookup; }
            set { Set(() => MaritalStatusLookup, ref _maritalStatusLookup, value); }
        }

        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }

        /// <summary>
        /// The user's nationality; choosing one sets the entity's Nationality to its identifier.
        /// </summary>
        public MarineLookup SelectedUserNationality
        {
            get { return _selectedUserNationality; }
            set
            {
                // Set returns true only when the value changed, so choosing the same item again
                // neither rewrites Nationality nor marks the record dirty. With no entity wrapped,
                // the field still updates but nothing is stored.
                if (Set(() => SelectedUserNationality, ref _selectedUserNationality, value) && Entity != null)
                {
                    // Clearing the selection (null) stores a null Nationality instead of keeping
                    // the old code.
                    Entity.Nationality = value?.Identifier;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The user's marital status; choosing one sets the entity's MaritalStatus to its identifier.
        /// </summary>
        public MarineLookup SelectedMaritalStatus
        {
            get { return _selectedMaritalStatus; }
            set
            {
                if (Set(() => SelectedMaritalStatus, ref _selectedMaritalStatus, value) && Entity != null)
                {
                    Entity.MaritalStatus = value?.Identifier;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The user's gender; choosing one sets the entity's Gender to its identifier.
        /// </summary>
        public MarineLookup SelectedGender
        {
            get { return _selectedGender; }
            set
            {
                if (Set(() => SelectedGender, ref _selectedGender, value) && Entity != null)
                {
                    Entity.Gender = value?.Identifier;
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The user's role; choosing one sets the role id and description.
        /// </summary>
        public RoleDetails SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                // Only a non-null role is copied, so clearing the selection leaves RoleId and
                // RoleDescription as they were. The copy goes through the RoleId and
                // RoleDescription setters, which raise their own notices and mark the record
                // dirty, so this setter needs no AddConditionalIsDirty call of its own.
                if (Set(() => SelectedRole, ref _selectedRole, value) && value != null)
                {
                    RoleId = value.RoleIdentifier;
                    RoleDescription = value.RoleName;
                }
            }
        }

        #endregion

        /// <summary>
        /// Loads the nationalities, marital statuses and roles, and selects the entity's own.
        /// </summary>
        private async void LoadLookups()
        {
            try
            {
                // With CancellationToken.None these calls cannot be cancelled from here. The catch
                // below handles an OperationCanceledException raised by a service call, and any
                // other exception is not caught in this method.
                var token = CancellationToken.None;
                // The three lists are fetched one after another, each awaited before the next
                // starts. Each assignment goes through its setter and raises its own change
                // notice.
                UserNationality = await VMService.DataService.CrewOnboardAPI.GetNationalities(token);
                MaritalStatusLookup = await VMService.DataService.CrewOnboardAPI.GetCrewMartialStatus(token);
                RoleList = await VMService.DataService.SSSharedAPI.GetRoleList(new GetRoleListRequest(), token);
                // Selections are matched only after all three lists have arrived, against the
                // codes already stored on the entity. An entity whose Nationality equals some
                // lookup's Identifier gets that lookup selected. A code with no match, or a null
                // list, gives a null selection.
                if (Entity != null)
                {
                    // Writing the fields instead of the properties stops the setters from writing
                    // the same codes back to the entity and marking a freshly loaded record dirty.
                    _selectedUserNationality = UserNationality?.Find(x => x.Identifier == Entity.Nationality);
                    _selectedMaritalStatus = MaritalStatusLookup?.Find(x => x.Identifier == Entity.MaritalStatus);
                    _selectedRole = RoleList?.Find(x => x.RoleIdentifier == Entity.RoleId);
                    // The fields were written directly, so the form learns of the restored
                    // selections only through these explicit notices.
                    RaisePropertyChanged(() => SelectedUserNationality);
                    RaisePropertyChanged(() => SelectedMaritalStatus);
                    RaisePropertyChanged(() => SelectedRole);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        protected override Task<UpdateResponse<OfficeUserAccidentDetail>> ExecuteSave(OfficeUserAccidentDetail entity, CancellationToken token)
        {
            // Returns the service's task without awaiting it and forwards the token unchanged, so
            // the caller awaits the UpdateResponse.
            return VMService.DataService.VesselHazoccService.SaveOfficeUserAccidentDetail(entity, token);
        }
    }
}
