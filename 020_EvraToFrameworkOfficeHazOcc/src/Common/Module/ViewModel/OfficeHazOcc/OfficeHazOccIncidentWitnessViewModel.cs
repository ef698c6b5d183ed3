/*
 * Binds one witness or injured party statement. Its field properties write through to the wrapped
 * OfficeHazOccWitness and, on a real change, raise a notification by name and call
 * AddConditionalIsDirty. Two of the constructors also start LoadRoles, which fetches the role list
 * from the shared API and, when the statement already has a role id, selects the matching entry
 * without rewriting the entity. Picking a role copies its id and name into the statement. Saving
 * and deleting both go through SaveOfficeHazOccWitness; deleting first sets IcwDeleted on the
 * record.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// A witness statement or injured party statement of an office report, as its dialogs show and
    /// edit it. The edit dialogs' constructors load the roles a statement can name.
    /// </summary>
    public class OfficeHazOccIncidentWitnessViewModel : BaseEntityWrapper<OfficeHazOccWitness>
    {
        /// <summary>
        /// Filled by LoadRoles and bound as the choices for SelectedRole.
        /// </summary>
        private List<RoleDetails> _roleList;
        private RoleDetails _selectedRole;
        /// <summary>
        /// Screen state only; it is never written to the entity.
        /// </summary>
        private bool _crewNotFound;

        #region Constructors

        /// <summary>
        /// This form does not load roles, so RoleList stays null and nothing is selected unless the
        /// caller sets them.
        /// </summary>
        public OfficeHazOccIncidentWitnessViewModel(OfficeHazOccWitness entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Loads the roles for an existing statement so that its stored RoleId can be matched to an
        /// entry.
        /// </summary>
        public OfficeHazOccIncidentWitnessViewModel(OfficeHazOccWitness entity, string vesselId, INavigationContext navigationContext, bool isStartMarkingDirty)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // LoadRoles is async void, so the constructor returns before the list arrives. The
            // entity is already set by then, so RoleId can be read when the list comes back.
            LoadRoles();
        }

        /// <summary>
        /// A new statement; the entity starts empty.
        /// </summary>
        public OfficeHazOccIncidentWitnessViewModel(INavigationContext navigationContext, string vesselId, bool isStartMarkingDirty)
            : base(new OfficeHazOccWitness(), navigationContext, true, isStartMarkingDirty, true)
        {
            // A new statement has no RoleId, so loading fills RoleList but selects nothing.
            LoadRoles();
        }

        public OfficeHazOccIncidentWitnessViewModel()
        {
        }

        #endregion

        #region Properties

        public string IcwId
        {
            get { return Entity?.IcwId; }
            set { if (Entity != null && !Equals(Entity.IcwId, value)) { Entity.IcwId = value; OnChanged(nameof(IcwId)); } }
        }

        public string ImrId
        {
            get { return Entity?.ImrId; }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; OnChanged(nameof(ImrId)); } }
        }

        public bool? InjPersonStatement
        {
            get { return Entity?.InjPersonStatement; }
            // Null, false and true are three distinct values here; Equals treats null against
            // false as a change.
            set { if (Entity != null && !Equals(Entity.InjPersonStatement, value)) { Entity.InjPersonStatement = value; OnChanged(nameof(InjPersonStatement)); } }
        }

        public string UserId
        {
            get { return Entity?.UserId; }
            set { if (Entity != null && !Equals(Entity.UserId, value)) { Entity.UserId = value; OnChanged(nameof(UserId)); } }
        }

        public string Forename
        {
            get { return Entity?.Forename; }
            set { if (Entity != null && !Equals(Entity.Forename, value)) { Entity.Forename = value; OnChanged(nameof(Forename)); } }
        }

        public string Surname
        {
            get { return Entity?.Surname; }
            set { if (Entity != null && !Equals(Entity.Surname, value)) { Entity.Surname = value; OnChanged(nameof(Surname)); } }
        }

        public DateTime? Date
        {
            get { return Entity?.Date; }
            set { if (Entity != null && !Equals(Entity.Date, value)) { Entity.Date = value; OnChanged(nameof(Date)); } }
        }

        public string RoleId
        {
            get { return Entity?.RoleId; }
            set { if (Entity != null && !Equals(Entity.RoleId, value)) { Entity.RoleId = value; OnChanged(nameof(RoleId)); } }
        }

        public string RoleName
        {
            get { return Entity?.RoleName; }
            set { if (Entity != null && !Equals(Entity.RoleName, value)) { Entity.RoleName = value; OnChanged(nameof(RoleName)); } }
        }

        /// <summary>
        /// The statement giver's nationality.
        /// </summary>
        public string SelectedCrewNationality
        {
            get { return Entity?.Nationality; }
            // The field is Nationality, but the notification carries this property's name, so
            // bindings to SelectedCrewNationality refresh.
            set { if (Entity != null && !Equals(Entity.Nationality, value)) { Entity.Nationality = value; OnChanged(nameof(SelectedCrewNationality)); } }
        }

        /// <summary>
        /// The roles a statement giver can hold; null until loaded.
        /// </summary>
        public List<RoleDetails> RoleList
        {
            get { return _roleList; }
            set { Set(() => RoleList, ref _roleList, value); }
        }

        /// <summary>
        /// The statement giver's role; choosing one sets the role id and name.
        /// </summary>
        public RoleDetails SelectedRole
        {
            get { return _selectedRole; }
            set
            {
                // Choosing null clears the selection but keeps RoleId and RoleName. Choosing a
                // real role writes both through their own setters, so each raises its own
                // notification and dirty call.
                if (Set(() => SelectedRole, ref _selectedRole, value) && value != null)
                {
                    RoleId = value.RoleIdentifier;
                    RoleName = value.RoleName;
                }
            }
        }

        /// <summary>
        /// Set when the statement giver is not in the user list, so the details are typed by hand.
        /// </summary>
        public bool CrewNotFound
        {
            get { return _crewNotFound; }
            set { Set(() => CrewNotFound, ref _crewNotFound, value); }
        }

        #endregion

        /// <summary>
        /// The notification is raised before AddConditionalIsDirty, in the same order for every
        /// field.
        /// </summary>
        private void OnChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
            AddConditionalIsDirty();
        }

        private async void LoadRoles()
        {
            try
            {
                // The request is new and empty, and CancellationToken.None means this call is
                // never cancelled from here.
                var roles = await VMService.DataService.SSSharedAPI.GetRoleList(new GetRoleListRequest(), CancellationToken.None);
                RoleList = roles;
                // A null list leaves RoleList null and selects nothing. A RoleId with no matching
                // entry leaves the selection null, because Find returns null.
                if (roles != null && RoleId != null)
                {
                    // Writing the backing field and raising the notification by hand skips the
                    // SelectedRole setter. Going through it would reassign RoleId and RoleName and
                    // could add a dirty call to a statement that was just loaded.
                    _selectedRole = roles.Find(x => x.RoleIdentifier == RoleId);
                    RaisePropertyChanged(() => SelectedRole);
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Witness and injured party statements are both saved through the office witness save.
        /// </summary>
        protected override Task<UpdateResponse<OfficeHazOccWitness>> ExecuteSave(OfficeHazOccWitness entity, CancellationToken token)
        {
            // The record goes to the service as is, with the caller's token.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccWitness(entity, token);
        }

        /// <summary>
        /// A statement is deleted by saving it with IcwDeleted set.
        /// </summary>
        protected override Task<UpdateResponse<OfficeHazOccWitness>> ExecuteDelete(OfficeHazOccWitness entity, CancellationToken token)
        {
            // The flag is set on the entity passed in before the request is sent, so it stays set
            // on that object whether or not the save succeeds.
            entity.IcwDeleted = true;
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccWitness(entity, token);
        }
    }
}
