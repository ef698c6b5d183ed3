/*
 * Backs the close dialog of an office report: it binds the report's identifiers, severity and the
 * fleet manager's and MSQ's names, comments and dates to the wrapped entity, and adds two values
 * not stored on it. IsFleetManager is a view-model-only flag held in a backing field, and IsMinor
 * is computed from SeverityId on each read. The class declares no save call of its own.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// An office report's details as the close dialog shows them, with the fleet manager's and MSQ's sign-off.
    /// </summary>
    public class OfficeHazOccReportDetailViewModel : BaseEntityWrapper<OfficeHazOccReportDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps a loaded report, passing false as the base's third flag; the empty-record
        /// constructor below passes true.
        /// </summary>
        public OfficeHazOccReportDetailViewModel(OfficeHazOccReportDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeHazOccReportDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeHazOccReportDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity argument; the property guards make reads null and writes do nothing until an
        /// entity is present.
        /// </summary>
        public OfficeHazOccReportDetailViewModel()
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

        public string SeverityId
        {
            get { return Entity != null ? Entity.SeverityId : default(string); }
            // IsMinor is derived from this value on each read; this setter raises a notice for
            // SeverityId alone.
            set { if (Entity != null && !Equals(Entity.SeverityId, value)) { Entity.SeverityId = value; RaisePropertyChanged(() => SeverityId); AddConditionalIsDirty(); } }
        }

        public string FleetManager
        {
            get { return Entity != null ? Entity.FleetManager : default(string); }
            set { if (Entity != null && !Equals(Entity.FleetManager, value)) { Entity.FleetManager = value; RaisePropertyChanged(() => FleetManager); AddConditionalIsDirty(); } }
        }

        public string FleetManagerComments
        {
            get { return Entity != null ? Entity.FleetManagerComments : default(string); }
            // FleetManager, its comments and its date are separate fields; setting one does not
            // fill in the others, such as the date.
            set { if (Entity != null && !Equals(Entity.FleetManagerComments, value)) { Entity.FleetManagerComments = value; RaisePropertyChanged(() => FleetManagerComments); AddConditionalIsDirty(); } }
        }

        public DateTime? FleetManagerDate
        {
            get { return Entity != null ? Entity.FleetManagerDate : default(DateTime?); }
            // Equals on boxed nullable dates: null equals null, and two dates compare by ticks, so
            // reassigning the same instant does nothing.
            set { if (Entity != null && !Equals(Entity.FleetManagerDate, value)) { Entity.FleetManagerDate = value; RaisePropertyChanged(() => FleetManagerDate); AddConditionalIsDirty(); } }
        }

        public string Msq
        {
            get { return Entity != null ? Entity.Msq : default(string); }
            set { if (Entity != null && !Equals(Entity.Msq, value)) { Entity.Msq = value; RaisePropertyChanged(() => Msq); AddConditionalIsDirty(); } }
        }

        public string MsqComments
        {
            get { return Entity != null ? Entity.MsqComments : default(string); }
            // The MSQ fields mirror the fleet manager's three and follow the same write, notify,
            // dirty order.
            set { if (Entity != null && !Equals(Entity.MsqComments, value)) { Entity.MsqComments = value; RaisePropertyChanged(() => MsqComments); AddConditionalIsDirty(); } }
        }

        public DateTime? MsqDate
        {
            get { return Entity != null ? Entity.MsqDate : default(DateTime?); }
            set { if (Entity != null && !Equals(Entity.MsqDate, value)) { Entity.MsqDate = value; RaisePropertyChanged(() => MsqDate); AddConditionalIsDirty(); } }
        }


        /// <summary>
        /// Kept outside the entity, so writing it changes nothing on the record, and it starts
        /// false for each wrapper.
        /// </summary>
        private bool _isFleetManager;

        /// <summary>
        /// Whether the user closes the report as its fleet manager; the close dialog sets it from
        /// the user's role and the report's closure rules.
        /// </summary>
        public bool IsFleetManager
        {
            get { return _isFleetManager; }
            // Goes through the base's Set rather than the entity pattern, so AddConditionalIsDirty
            // is not called here.
            set { Set(() => IsFleetManager, ref _isFleetManager, value); }
        }

        /// <summary>
        /// True when the report's severity is minor or negligible.
        /// </summary>
        public bool IsMinor => SeverityId != null && EvraTo.Framework.OfficeHazOcc.ViewModel.Data.ConstantValues.HazOccMinorSeverity.Contains(SeverityId);

        #endregion
    }
}
