/*
 * Wraps an OfficeAccidentSummary for the summary tab. Each property reads from the entity and,
 * when given a different value, writes it, raises its own notice and calls AddConditionalIsDirty.
 * A null Entity gives defaults and ignores writes. ExecuteSave hands the entity to the vessel
 * HazOcc service's SaveOfficeAccidentSummary. No setter changes another property, so an id and its
 * display name change together only when the caller sets both.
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
    /// The summary of an office accident report, as its summary tab shows and edits it.
    /// </summary>
    public class OfficeAccidentSummaryViewModel : BaseEntityWrapper<OfficeAccidentSummary>
    {
        #region Constructors

        /// <summary>
        /// For a loaded summary, false goes as the third base argument, where the empty-entity
        /// constructor below passes true. isStartMarkingDirty, true unless given, goes through as
        /// passed.
        /// </summary>
        public OfficeAccidentSummaryViewModel(OfficeAccidentSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeAccidentSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeAccidentSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Takes no entity. If Entity stays null, getters return defaults and setters return
        /// without effect.
        /// </summary>
        public OfficeAccidentSummaryViewModel()
        {
        }

        #endregion

        #region Properties

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Any string, null included, is stored as given once it differs from the current one.
        /// </summary>
        public string ParentReportId
        {
            get { return Entity != null ? Entity.ParentReportId : default(string); }
            set { if (Entity != null && !Equals(Entity.ParentReportId, value)) { Entity.ParentReportId = value; RaisePropertyChanged(() => ParentReportId); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// ClassificationId and Classification are stored apart: setting the id leaves the text as
        /// it was. Choosing a new classification therefore means setting both, and each raises its
        /// own notice.
        /// </summary>
        public string ClassificationId
        {
            get { return Entity != null ? Entity.ClassificationId : default(string); }
            set { if (Entity != null && !Equals(Entity.ClassificationId, value)) { Entity.ClassificationId = value; RaisePropertyChanged(() => ClassificationId); AddConditionalIsDirty(); } }
        }

        public string Classification
        {
            get { return Entity != null ? Entity.Classification : default(string); }
            set { if (Entity != null && !Equals(Entity.Classification, value)) { Entity.Classification = value; RaisePropertyChanged(() => Classification); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Example: with ActualSeverityId holding "A", assigning "A" again does nothing. Assigning
        /// "B" stores it, raises the notice and calls AddConditionalIsDirty once.
        /// </summary>
        public string ActualSeverityId
        {
            get { return Entity != null ? Entity.ActualSeverityId : default(string); }
            set { if (Entity != null && !Equals(Entity.ActualSeverityId, value)) { Entity.ActualSeverityId = value; RaisePropertyChanged(() => ActualSeverityId); AddConditionalIsDirty(); } }
        }

        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set { if (Entity != null && !Equals(Entity.Description, value)) { Entity.Description = value; RaisePropertyChanged(() => Description); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The three comment fields are separate strings. Equals compares them case-sensitively, so
        /// changing only the case of a letter counts as a change.
        /// </summary>
        public string ClosureComments
        {
            get { return Entity != null ? Entity.ClosureComments : default(string); }
            set { if (Entity != null && !Equals(Entity.ClosureComments, value)) { Entity.ClosureComments = value; RaisePropertyChanged(() => ClosureComments); AddConditionalIsDirty(); } }
        }

        public string FleetManagerComments
        {
            get { return Entity != null ? Entity.FleetManagerComments : default(string); }
            set { if (Entity != null && !Equals(Entity.FleetManagerComments, value)) { Entity.FleetManagerComments = value; RaisePropertyChanged(() => FleetManagerComments); AddConditionalIsDirty(); } }
        }

        public string MsqComments
        {
            get { return Entity != null ? Entity.MsqComments : default(string); }
            set { if (Entity != null && !Equals(Entity.MsqComments, value)) { Entity.MsqComments = value; RaisePropertyChanged(() => MsqComments); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// InvestigateRank and InvestigateRankName, like the classification pair, are set one by
        /// one.
        /// </summary>
        public string InvestigateRank
        {
            get { return Entity != null ? Entity.InvestigateRank : default(string); }
            set { if (Entity != null && !Equals(Entity.InvestigateRank, value)) { Entity.InvestigateRank = value; RaisePropertyChanged(() => InvestigateRank); AddConditionalIsDirty(); } }
        }

        public string InvestigateRankName
        {
            get { return Entity != null ? Entity.InvestigateRankName : default(string); }
            set { if (Entity != null && !Equals(Entity.InvestigateRankName, value)) { Entity.InvestigateRankName = value; RaisePropertyChanged(() => InvestigateRankName); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<OfficeAccidentSummary>> ExecuteSave(OfficeAccidentSummary entity, CancellationToken token)
        {
            // The service's task is returned unawaited, so the UpdateResponse or a faulted task
            // goes to the caller of ExecuteSave.
            return VMService.DataService.VesselHazoccService.SaveOfficeAccidentSummary(entity, token);
        }
    }
}
