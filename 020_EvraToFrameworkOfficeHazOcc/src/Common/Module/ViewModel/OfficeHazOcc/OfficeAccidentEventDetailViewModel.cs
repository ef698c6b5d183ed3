/*
 * Wraps an OfficeAccidentEventDetail for the office accident report. Properties read from the
 * entity and, on a changed value, write to it, raise their notice and call AddConditionalIsDirty.
 * The second constructor decides from ImrId whether the record is new and fills in a missing
 * vessel id. ExecuteSave sends the entity to the vessel HazOcc service's
 * SaveOfficeAccidentEventDetail.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The event details of an office accident report: who it was reported to and the area supervisor.
    /// </summary>
    public class OfficeAccidentEventDetailViewModel : BaseEntityWrapper<OfficeAccidentEventDetail>
    {
        #region Constructors

        /// <summary>
        /// Always passes false as the third base argument, whatever the entity's ImrId holds; the
        /// constructor below derives that argument from ImrId instead.
        /// </summary>
        public OfficeAccidentEventDetailViewModel(OfficeAccidentEventDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A loaded record; a record without an ImrId has not been saved yet. The vessel id is the
        /// report's vessel, used when the entity carries none.
        /// </summary>
        public OfficeAccidentEventDetailViewModel(OfficeAccidentEventDetail entity, INavigationContext navigationContext, string vesselId, IncidentCommon incidentCommon, bool isStartMarkingDirty)
            : base(entity, navigationContext, string.IsNullOrEmpty(entity?.ImrId), isStartMarkingDirty, true)
        {
            // Runs after the base constructor and writes the entity field directly, not through
            // VesselId, so filling it raises no change notice and calls no AddConditionalIsDirty.
            // A null entity skips this step, and a vessel id already present is kept.
            if (entity != null && string.IsNullOrEmpty(entity.VesselId))
            {
                // Example: an entity whose VesselId is null, given the argument "V1", leaves with
                // "V1". An entity already holding "V2" keeps "V2".
                entity.VesselId = vesselId;
            }
        }

        public OfficeAccidentEventDetailViewModel()
        {
        }

        #endregion

        #region Properties

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            set { if (Entity != null && !Equals(Entity.VesselId, value)) { Entity.VesselId = value; RaisePropertyChanged(() => VesselId); AddConditionalIsDirty(); } }
        }

        public string ReportedToUserId
        {
            get { return Entity != null ? Entity.ReportedToUserId : default(string); }
            set { if (Entity != null && !Equals(Entity.ReportedToUserId, value)) { Entity.ReportedToUserId = value; RaisePropertyChanged(() => ReportedToUserId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Each user id has a separate name property; setting one never updates the other.
        /// </summary>
        public string ReportedToName
        {
            get { return Entity != null ? Entity.ReportedToName : default(string); }
            set { if (Entity != null && !Equals(Entity.ReportedToName, value)) { Entity.ReportedToName = value; RaisePropertyChanged(() => ReportedToName); AddConditionalIsDirty(); } }
        }

        public string AreaSupervisorUserId
        {
            get { return Entity != null ? Entity.AreaSupervisorUserId : default(string); }
            set { if (Entity != null && !Equals(Entity.AreaSupervisorUserId, value)) { Entity.AreaSupervisorUserId = value; RaisePropertyChanged(() => AreaSupervisorUserId); AddConditionalIsDirty(); } }
        }

        public string AreaSupervisorName
        {
            get { return Entity != null ? Entity.AreaSupervisorName : default(string); }
            set { if (Entity != null && !Equals(Entity.AreaSupervisorName, value)) { Entity.AreaSupervisorName = value; RaisePropertyChanged(() => AreaSupervisorName); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// AreaSupervisorRoleId and AreaSupervisorRoleName are likewise stored apart from the
        /// supervisor's user id and name.
        /// </summary>
        public string AreaSupervisorRoleId
        {
            get { return Entity != null ? Entity.AreaSupervisorRoleId : default(string); }
            set { if (Entity != null && !Equals(Entity.AreaSupervisorRoleId, value)) { Entity.AreaSupervisorRoleId = value; RaisePropertyChanged(() => AreaSupervisorRoleId); AddConditionalIsDirty(); } }
        }

        public string AreaSupervisorRoleName
        {
            get { return Entity != null ? Entity.AreaSupervisorRoleName : default(string); }
            set { if (Entity != null && !Equals(Entity.AreaSupervisorRoleName, value)) { Entity.AreaSupervisorRoleName = value; RaisePropertyChanged(() => AreaSupervisorRoleName); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<OfficeAccidentEventDetail>> ExecuteSave(OfficeAccidentEventDetail entity, CancellationToken token)
        {
            // Returns the service's task without awaiting it, so its UpdateResponse, or a faulted
            // task, reaches whoever awaits ExecuteSave.
            return VMService.DataService.VesselHazoccService.SaveOfficeAccidentEventDetail(entity, token);
        }
    }
}
