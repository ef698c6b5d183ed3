/*
 * Binds an office observation summary to the view and saves it through
 * SaveOfficeHazOccObservationSummary. Its string properties, mostly lookup identifiers plus
 * classification text and a description, each read from the wrapped entity, or null when there is
 * none, and on a real change write the entity, raise their own change notice and then call
 * AddConditionalIsDirty. Beside the near miss summary's fields it adds act, possible consequence
 * and ship operation, and it has no report type.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The summary of an office observation report, as its summary tab shows and edits it.
    /// </summary>
    public class OfficeHazOccObservationSummaryViewModel : BaseEntityWrapper<OfficeHazOccObservationSummary>
    {
        #region Constructors

        /// <summary>
        /// Wraps a loaded summary, with false as the base's third flag; the empty-record
        /// constructor passes true and a new entity.
        /// </summary>
        public OfficeHazOccObservationSummaryViewModel(OfficeHazOccObservationSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeHazOccObservationSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeHazOccObservationSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Builds the wrapper without an entity argument; the null checks in each property keep
        /// reads at null and drop writes until an entity exists.
        /// </summary>
        public OfficeHazOccObservationSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            // Equals compares string values, so reassigning the current value does nothing: no
            // entity write, no notice, no dirty call.
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        public string ParentReportId
        {
            get { return Entity != null ? Entity.ParentReportId : default(string); }
            set { if (Entity != null && !Equals(Entity.ParentReportId, value)) { Entity.ParentReportId = value; RaisePropertyChanged(() => ParentReportId); AddConditionalIsDirty(); } }
        }

        public string ClassificationId
        {
            get { return Entity != null ? Entity.ClassificationId : default(string); }
            // ClassificationId and Classification are set independently; neither setter touches or
            // notifies the other, so keeping them consistent rests with whoever sets them.
            set { if (Entity != null && !Equals(Entity.ClassificationId, value)) { Entity.ClassificationId = value; RaisePropertyChanged(() => ClassificationId); AddConditionalIsDirty(); } }
        }

        public string Classification
        {
            get { return Entity != null ? Entity.Classification : default(string); }
            set { if (Entity != null && !Equals(Entity.Classification, value)) { Entity.Classification = value; RaisePropertyChanged(() => Classification); AddConditionalIsDirty(); } }
        }

        public string ActId
        {
            get { return Entity != null ? Entity.ActId : default(string); }
            // Identifiers are stored as given; nothing here checks them against a lookup list.
            set { if (Entity != null && !Equals(Entity.ActId, value)) { Entity.ActId = value; RaisePropertyChanged(() => ActId); AddConditionalIsDirty(); } }
        }

        public string PotentialSeverityId
        {
            get { return Entity != null ? Entity.PotentialSeverityId : default(string); }
            set { if (Entity != null && !Equals(Entity.PotentialSeverityId, value)) { Entity.PotentialSeverityId = value; RaisePropertyChanged(() => PotentialSeverityId); AddConditionalIsDirty(); } }
        }

        public string PossibleConsequenceId
        {
            get { return Entity != null ? Entity.PossibleConsequenceId : default(string); }
            set { if (Entity != null && !Equals(Entity.PossibleConsequenceId, value)) { Entity.PossibleConsequenceId = value; RaisePropertyChanged(() => PossibleConsequenceId); AddConditionalIsDirty(); } }
        }

        public string ShipOperationId
        {
            get { return Entity != null ? Entity.ShipOperationId : default(string); }
            set { if (Entity != null && !Equals(Entity.ShipOperationId, value)) { Entity.ShipOperationId = value; RaisePropertyChanged(() => ShipOperationId); AddConditionalIsDirty(); } }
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
            // No length or empty check applies; an empty string and null are different values to
            // Equals, so switching between them counts as a change.
            set { if (Entity != null && !Equals(Entity.Description, value)) { Entity.Description = value; RaisePropertyChanged(() => Description); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<OfficeHazOccObservationSummary>> ExecuteSave(OfficeHazOccObservationSummary entity, CancellationToken token)
        {
            // Passes the entity argument, which may differ from Entity, and the token through,
            // returning the service's task unawaited.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccObservationSummary(entity, token);
        }
    }
}
