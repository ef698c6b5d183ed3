/*
 * Wraps the accident record of an injured crew member so a form can edit it field by field. Every
 * property passes through to the entity. The getter returns the type's default when no entity is
 * wrapped. The setter writes only when an entity is wrapped and static Equals reports a different
 * value, then raises a change notice and calls AddConditionalIsDirty. ExecuteSave hands the whole
 * entity to the HazOcc service's detailed-accident save.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// The injured crew member's details of an accident report, as the personal and treatment tabs show and edit them.
    /// </summary>
    public class IncidentDetailedAccViewModel : BaseEntityWrapper<IncidentDetailedAcc>
    {
        #region Constructors

        /// <summary>
        /// isStartMarkingDirty is forwarded to the base class, and the other base arguments are
        /// fixed at false and true.
        /// </summary>
        public IncidentDetailedAccViewModel(IncidentDetailedAcc entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes no entity to the base. While Entity stays null, every getter returns its default
        /// and every setter drops its value.
        /// </summary>
        public IncidentDetailedAccViewModel()
        {
        }

        #endregion

        #region Properties

        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            // VesselId can be edited like any other field here. Nothing in this class ties it to
            // the vessel of a surrounding report.
            set { if (Entity != null && !Equals(Entity.VesselId, value)) { Entity.VesselId = value; RaisePropertyChanged(() => VesselId); AddConditionalIsDirty(); } }
        }

        public string Forename
        {
            get { return Entity != null ? Entity.Forename : default(string); }
            set { if (Entity != null && !Equals(Entity.Forename, value)) { Entity.Forename = value; RaisePropertyChanged(() => Forename); AddConditionalIsDirty(); } }
        }

        public string Surname
        {
            get { return Entity != null ? Entity.Surname : default(string); }
            set { if (Entity != null && !Equals(Entity.Surname, value)) { Entity.Surname = value; RaisePropertyChanged(() => Surname); AddConditionalIsDirty(); } }
        }

        public string Address
        {
            get { return Entity != null ? Entity.Address : default(string); }
            set { if (Entity != null && !Equals(Entity.Address, value)) { Entity.Address = value; RaisePropertyChanged(() => Address); AddConditionalIsDirty(); } }
        }

        public DateTime? Dob
        {
            get { return Entity != null ? Entity.Dob : default(DateTime?); }
            // The comparison is by value, so entering the same date of birth again raises no
            // notice. Changing only the time part does count as a change.
            set { if (Entity != null && !Equals(Entity.Dob, value)) { Entity.Dob = value; RaisePropertyChanged(() => Dob); AddConditionalIsDirty(); } }
        }

        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set { if (Entity != null && !Equals(Entity.Nationality, value)) { Entity.Nationality = value; RaisePropertyChanged(() => Nationality); AddConditionalIsDirty(); } }
        }

        public string PassPortNo
        {
            get { return Entity != null ? Entity.PassPortNo : default(string); }
            set { if (Entity != null && !Equals(Entity.PassPortNo, value)) { Entity.PassPortNo = value; RaisePropertyChanged(() => PassPortNo); AddConditionalIsDirty(); } }
        }

        public string Pcn
        {
            get { return Entity != null ? Entity.Pcn : default(string); }
            set { if (Entity != null && !Equals(Entity.Pcn, value)) { Entity.Pcn = value; RaisePropertyChanged(() => Pcn); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Rank and RankName are stored separately, and this class does not keep them in step. A
        /// form that sets one must set the other itself.
        /// </summary>
        public string Rank
        {
            get { return Entity != null ? Entity.Rank : default(string); }
            set { if (Entity != null && !Equals(Entity.Rank, value)) { Entity.Rank = value; RaisePropertyChanged(() => Rank); AddConditionalIsDirty(); } }
        }

        public string RankName
        {
            get { return Entity != null ? Entity.RankName : default(string); }
            set { if (Entity != null && !Equals(Entity.RankName, value)) { Entity.RankName = value; RaisePropertyChanged(() => RankName); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Nullable flags keep three states, and null to false counts as a change. A form that
        /// defaults unanswered boxes to false will therefore mark a loaded record dirty.
        /// </summary>
        public bool? Compliant
        {
            get { return Entity != null ? Entity.Compliant : default(bool?); }
            set { if (Entity != null && !Equals(Entity.Compliant, value)) { Entity.Compliant = value; RaisePropertyChanged(() => Compliant); AddConditionalIsDirty(); } }
        }

        public bool? CrewNotFound
        {
            get { return Entity != null ? Entity.CrewNotFound : default(bool?); }
            set { if (Entity != null && !Equals(Entity.CrewNotFound, value)) { Entity.CrewNotFound = value; RaisePropertyChanged(() => CrewNotFound); AddConditionalIsDirty(); } }
        }

        public bool? DrugsAlcohol
        {
            get { return Entity != null ? Entity.DrugsAlcohol : default(bool?); }
            set { if (Entity != null && !Equals(Entity.DrugsAlcohol, value)) { Entity.DrugsAlcohol = value; RaisePropertyChanged(() => DrugsAlcohol); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// DrugsAlcoholRptAtt is independent of DrugsAlcohol, and setting one never changes the
        /// other.
        /// </summary>
        public bool? DrugsAlcoholRptAtt
        {
            get { return Entity != null ? Entity.DrugsAlcoholRptAtt : default(bool?); }
            set { if (Entity != null && !Equals(Entity.DrugsAlcoholRptAtt, value)) { Entity.DrugsAlcoholRptAtt = value; RaisePropertyChanged(() => DrugsAlcoholRptAtt); AddConditionalIsDirty(); } }
        }

        public EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes.IncManDetAccReports IncManDetAccReports
        {
            get { return Entity != null ? Entity.IncManDetAccReports : default(EvraTo.Contracts.DtoClasses.IncidentDetailedAccTypes.IncManDetAccReports); }
            // For this nested type, static Equals uses the type's own Equals, which is reference
            // equality unless the type overrides it. Assigning a new object that looks equal can
            // therefore count as a change. Changing members of the existing object does not pass
            // through this setter, so it raises no notice here.
            set { if (Entity != null && !Equals(Entity.IncManDetAccReports, value)) { Entity.IncManDetAccReports = value; RaisePropertyChanged(() => IncManDetAccReports); AddConditionalIsDirty(); } }
        }

        public string IncManDetAccReportsCrwId
        {
            get { return Entity != null ? Entity.IncManDetAccReportsCrwId : default(string); }
            // The crew id is stored beside the nested reports object and is not derived from it
            // here.
            set { if (Entity != null && !Equals(Entity.IncManDetAccReportsCrwId, value)) { Entity.IncManDetAccReportsCrwId = value; RaisePropertyChanged(() => IncManDetAccReportsCrwId); AddConditionalIsDirty(); } }
        }

        public bool? OffSigned
        {
            get { return Entity != null ? Entity.OffSigned : default(bool?); }
            set { if (Entity != null && !Equals(Entity.OffSigned, value)) { Entity.OffSigned = value; RaisePropertyChanged(() => OffSigned); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// OffSigned and OffSignedPort are set separately. Nothing here clears the port when the
        /// flag is set to false.
        /// </summary>
        public string OffSignedPort
        {
            get { return Entity != null ? Entity.OffSignedPort : default(string); }
            set { if (Entity != null && !Equals(Entity.OffSignedPort, value)) { Entity.OffSignedPort = value; RaisePropertyChanged(() => OffSignedPort); AddConditionalIsDirty(); } }
        }

        public bool? ResumedWorkImm
        {
            get { return Entity != null ? Entity.ResumedWorkImm : default(bool?); }
            set { if (Entity != null && !Equals(Entity.ResumedWorkImm, value)) { Entity.ResumedWorkImm = value; RaisePropertyChanged(() => ResumedWorkImm); AddConditionalIsDirty(); } }
        }

        public bool? Treated
        {
            get { return Entity != null ? Entity.Treated : default(bool?); }
            set { if (Entity != null && !Equals(Entity.Treated, value)) { Entity.Treated = value; RaisePropertyChanged(() => Treated); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Treated and TreatedPort are independent in the same way, so turning off Treated leaves
        /// TreatedPort as it was.
        /// </summary>
        public string TreatedPort
        {
            get { return Entity != null ? Entity.TreatedPort : default(string); }
            set { if (Entity != null && !Equals(Entity.TreatedPort, value)) { Entity.TreatedPort = value; RaisePropertyChanged(() => TreatedPort); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<IncidentDetailedAcc>> ExecuteSave(IncidentDetailedAcc entity, CancellationToken token)
        {
            // The token is forwarded unchanged and the service's task is returned without awaiting
            // it.
            return VMService.DataService.VesselHazoccService.SaveIncidentDetAcc(entity, token);
        }
    }
}
