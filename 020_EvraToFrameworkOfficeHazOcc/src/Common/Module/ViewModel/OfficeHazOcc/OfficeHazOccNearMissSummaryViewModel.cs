/*
 * Binds a near miss summary's identifiers, classification, description and report type to the view
 * and saves it through SaveOfficeHazOccNearMissSummary. Each property reads from the wrapped
 * entity, or gives null when there is none, and on a real change writes the entity, raises its own
 * change notice and then calls AddConditionalIsDirty, in that order. A summary is either wrapped
 * from a loaded entity or started from a fresh empty one.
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
    /// The summary of an office near miss report, as its summary tab shows and edits it.
    /// </summary>
    public class OfficeHazOccNearMissSummaryViewModel : BaseEntityWrapper<OfficeHazOccNearMissSummary>
    {
        #region Constructors

        /// <summary>
        /// Wraps a loaded entity with false as the base's third flag; the new-record constructor
        /// below passes true and a new entity, and the two differ only in those arguments.
        /// </summary>
        public OfficeHazOccNearMissSummaryViewModel(OfficeHazOccNearMissSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeHazOccNearMissSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeHazOccNearMissSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Creates a wrapper with no entity argument; every property checks Entity for null, so
        /// reads give null and writes are ignored until one is present.
        /// </summary>
        public OfficeHazOccNearMissSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            // Equals compares by string value: assigning the same text again, or null over null,
            // writes nothing, raises nothing and skips the dirty call.
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        public string ParentReportId
        {
            get { return Entity != null ? Entity.ParentReportId : default(string); }
            // ParentReportId is stored as given; nothing here checks that it names an existing
            // report.
            set { if (Entity != null && !Equals(Entity.ParentReportId, value)) { Entity.ParentReportId = value; RaisePropertyChanged(() => ParentReportId); AddConditionalIsDirty(); } }
        }

        public string ClassificationId
        {
            get { return Entity != null ? Entity.ClassificationId : default(string); }
            // ClassificationId and Classification are independent properties; setting one neither
            // updates nor notifies the other, so both must be set for them to agree.
            set { if (Entity != null && !Equals(Entity.ClassificationId, value)) { Entity.ClassificationId = value; RaisePropertyChanged(() => ClassificationId); AddConditionalIsDirty(); } }
        }

        public string Classification
        {
            get { return Entity != null ? Entity.Classification : default(string); }
            set { if (Entity != null && !Equals(Entity.Classification, value)) { Entity.Classification = value; RaisePropertyChanged(() => Classification); AddConditionalIsDirty(); } }
        }

        public string PotentialSeverityId
        {
            get { return Entity != null ? Entity.PotentialSeverityId : default(string); }
            set { if (Entity != null && !Equals(Entity.PotentialSeverityId, value)) { Entity.PotentialSeverityId = value; RaisePropertyChanged(() => PotentialSeverityId); AddConditionalIsDirty(); } }
        }

        public string RoleId
        {
            get { return Entity != null ? Entity.RoleId : default(string); }
            set { if (Entity != null && !Equals(Entity.RoleId, value)) { Entity.RoleId = value; RaisePropertyChanged(() => RoleId); AddConditionalIsDirty(); } }
        }

        public string ObservationRaisedByUserID
        {
            get { return Entity != null ? Entity.ObservationRaisedByUserID : default(string); }
            set { if (Entity != null && !Equals(Entity.ObservationRaisedByUserID, value)) { Entity.ObservationRaisedByUserID = value; RaisePropertyChanged(() => ObservationRaisedByUserID); AddConditionalIsDirty(); } }
        }

        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set { if (Entity != null && !Equals(Entity.Description, value)) { Entity.Description = value; RaisePropertyChanged(() => Description); AddConditionalIsDirty(); } }
        }

        public string ReportTypeId
        {
            get { return Entity != null ? Entity.ReportTypeId : default(string); }
            set { if (Entity != null && !Equals(Entity.ReportTypeId, value)) { Entity.ReportTypeId = value; RaisePropertyChanged(() => ReportTypeId); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<OfficeHazOccNearMissSummary>> ExecuteSave(OfficeHazOccNearMissSummary entity, CancellationToken token)
        {
            // Sends the entity argument with the token and returns the service's task unawaited.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccNearMissSummary(entity, token);
        }
    }
}
