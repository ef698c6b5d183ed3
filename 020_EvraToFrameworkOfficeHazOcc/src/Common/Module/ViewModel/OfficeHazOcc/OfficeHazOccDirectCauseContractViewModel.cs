/*
 * Holds the direct causes of one office report: a fixed list of question wrappers built from the
 * record's DirectCauses, plus two group comments stored on the wrapped record. Ticking any
 * question calls OnQuestionChanged, which passes the change to the owner through two optional
 * callbacks. The ticks reach the record only when SetSave copies each question's entity back, so
 * SetSave must run before saving. ExecuteSave sends the record together with IncidentId, which the
 * owner has to set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The direct causes of an office report: the substandard acts and conditions the user ticks,
    /// with a comment on each group.
    /// </summary>
    public class OfficeHazOccDirectCauseContractViewModel : BaseEntityWrapper<OfficeHazOccDirectCause>
    {
        /// <summary>
        /// Builds the question list from the record's DirectCauses and passes isStartMarkingDirty
        /// as true.
        /// </summary>
        public OfficeHazOccDirectCauseContractViewModel(OfficeHazOccDirectCause entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
            // A null record or a null DirectCauses list gives an empty question list. Each
            // question gets OnQuestionChanged as its SelectedChanged callback.
            Questions = (entity?.DirectCauses ?? new List<OfficeHazOccQuestions>())
                .Select(x => new OfficeHazOccQuestionViewModel(x, navigationContext) { SelectedChanged = OnQuestionChanged }).ToList();
        }

        /// <summary>
        /// No causes loaded: an empty record.
        /// </summary>
        public OfficeHazOccDirectCauseContractViewModel(INavigationContext navigationContext)
            : this(new OfficeHazOccDirectCause(), navigationContext)
        {
        }

        /// <summary>
        /// This has no setter and is built once in the constructor, so the set of questions is
        /// fixed for the life of this wrapper.
        /// </summary>
        public List<OfficeHazOccQuestionViewModel> Questions { get; }

        public string IncidentId { get; set; }

        public Action ExternalChanges { get; set; }

        public Action OtherSelectedChanged { get; set; }

        public string SubStandardActComment
        {
            get { return Entity?.SubStandardActComment; }
            // The comment setters follow the same order as the other wrappers: write the entity,
            // notify, make the dirty call, then run ExternalChanges.
            set { if (Entity != null && !Equals(Entity.SubStandardActComment, value)) { Entity.SubStandardActComment = value; RaisePropertyChanged(() => SubStandardActComment); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string SubStandardConditionComment
        {
            get { return Entity?.SubStandardConditionComment; }
            set { if (Entity != null && !Equals(Entity.SubStandardConditionComment, value)) { Entity.SubStandardConditionComment = value; RaisePropertyChanged(() => SubStandardConditionComment); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        /// <summary>
        /// True when at least one ticked question IsOtherOf the substandard act key; unticked
        /// questions never count.
        /// </summary>
        public bool IsOtherActSelected => Questions.Any(x => x.IsSelected && x.IsOtherOf(OfficeHazOccLookupCodes.SubAct.GetKeyValue()));

        public bool IsOtherConditionSelected => Questions.Any(x => x.IsSelected && x.IsOtherOf(OfficeHazOccLookupCodes.SubCondition.GetKeyValue()));

        /// <summary>
        /// Ticks are tracked on each question rather than on this wrapper, so this is how a caller
        /// finds changed ticks. The two comments go through this wrapper's own
        /// AddConditionalIsDirty.
        /// </summary>
        public bool IsAnyQuestionDirty()
        {
            return Questions.Any(x => x.IsDirty);
        }

        /// <summary>
        /// Puts the questions as ticked back into the record before it is saved.
        /// </summary>
        public void SetSave()
        {
            // Rebuilds DirectCauses from the questions' entities in question order, so the record
            // that ExecuteSave sends holds what the question wrappers hold.
            Entity.DirectCauses = Questions.Select(x => x.Entity).ToList();
        }

        private void OnQuestionChanged()
        {
            // Either callback may be unset; the null-conditional calls simply skip it.
            OtherSelectedChanged?.Invoke();
            ExternalChanges?.Invoke();
        }

        protected override Task<UpdateResponse<OfficeHazOccDirectCause>> ExecuteSave(OfficeHazOccDirectCause entity, CancellationToken token)
        {
            // IncidentId is read at save time; if it was never set, the request goes out with a
            // null incidentId.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccDirectCauses(new SaveOfficeHazOccCausesRequest { incidentId = IncidentId, directCauses = entity }, token);
        }
    }
}
