/*
 * Edits an office report's investigation questionnaire: it wraps the response entity, builds one
 * OfficeHazOccQuestionViewModel per question and exposes the comment and planning authoriser
 * fields. Every change, a question tick or a text field, is reported through ExternalChanges so an
 * owner can react. Before saving, SetSave copies the question entities back into Entity.Questions,
 * and IncidentId must be set, because ExecuteSave sends the entity inside a request carrying that
 * identifier.
 */
using System;
using System.Collections.Generic;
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
    /// The investigation questionnaire of an office report: the questions the user ticks, the
    /// comments on planning, job and training, and who authorised the planning.
    /// </summary>
    public class OfficeHazOccQuestionnaireResponseViewModel : BaseEntityWrapper<HazOccQuestionnaireResponse>
    {
        /// <summary>
        /// A null entity still gets an empty Questions list, but the base receives the null entity,
        /// so the text properties read null and ignore writes.
        /// </summary>
        public OfficeHazOccQuestionnaireResponseViewModel(HazOccQuestionnaireResponse entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
            // Each question's SelectedChanged reads ExternalChanges when it fires, not when built,
            // so a handler assigned after construction still hears ticks; with three questions,
            // ticking the second invokes whatever ExternalChanges holds at that moment.
            Questions = (entity?.Questions ?? new List<OfficeHazOccQuestions>())
                .Select(x => new OfficeHazOccQuestionViewModel(x, navigationContext) { SelectedChanged = () => ExternalChanges?.Invoke() }).ToList();
        }

        /// <summary>
        /// No questionnaire loaded: an empty one.
        /// </summary>
        public OfficeHazOccQuestionnaireResponseViewModel(INavigationContext navigationContext)
            : this(new HazOccQuestionnaireResponse(), navigationContext)
        {
        }

        /// <summary>
        /// Built once in the constructor; replacing Entity later does not rebuild it, and SetSave
        /// takes the question entities from here, not from Entity.Questions.
        /// </summary>
        public List<OfficeHazOccQuestionViewModel> Questions { get; }

        /// <summary>
        /// Plain property with no change notice; ExecuteSave sends it as the request's IncidentId,
        /// null included.
        /// </summary>
        public string IncidentId { get; set; }

        public Action ExternalChanges { get; set; }

        public string JobFactor
        {
            get { return Entity?.JobFactor; }
            // Unlike the other wrappers, each setter here also invokes ExternalChanges after the
            // dirty call, and only when an entity exists and the value actually changed.
            set { if (Entity != null && !Equals(Entity.JobFactor, value)) { Entity.JobFactor = value; RaisePropertyChanged(() => JobFactor); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string PlanningComments
        {
            get { return Entity?.PlanningComments; }
            set { if (Entity != null && !Equals(Entity.PlanningComments, value)) { Entity.PlanningComments = value; RaisePropertyChanged(() => PlanningComments); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string JobComments
        {
            get { return Entity?.JobComments; }
            set { if (Entity != null && !Equals(Entity.JobComments, value)) { Entity.JobComments = value; RaisePropertyChanged(() => JobComments); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string TrainingComments
        {
            get { return Entity?.TrainingComments; }
            set { if (Entity != null && !Equals(Entity.TrainingComments, value)) { Entity.TrainingComments = value; RaisePropertyChanged(() => TrainingComments); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string PlanningAuthorisedByUserId
        {
            get { return Entity?.PlanningAuthorisedByUserId; }
            set { if (Entity != null && !Equals(Entity.PlanningAuthorisedByUserId, value)) { Entity.PlanningAuthorisedByUserId = value; RaisePropertyChanged(() => PlanningAuthorisedByUserId); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string PlanningAuthorisedByUserName
        {
            get { return Entity?.PlanningAuthorisedByUserName; }
            set { if (Entity != null && !Equals(Entity.PlanningAuthorisedByUserName, value)) { Entity.PlanningAuthorisedByUserName = value; RaisePropertyChanged(() => PlanningAuthorisedByUserName); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string PlanningAuthorisedByFirstName
        {
            get { return Entity?.PlanningAuthorisedByFirstName; }
            set { if (Entity != null && !Equals(Entity.PlanningAuthorisedByFirstName, value)) { Entity.PlanningAuthorisedByFirstName = value; RaisePropertyChanged(() => PlanningAuthorisedByFirstName); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public string PlanningAuthorisedByLastName
        {
            get { return Entity?.PlanningAuthorisedByLastName; }
            set { if (Entity != null && !Equals(Entity.PlanningAuthorisedByLastName, value)) { Entity.PlanningAuthorisedByLastName = value; RaisePropertyChanged(() => PlanningAuthorisedByLastName); AddConditionalIsDirty(); ExternalChanges?.Invoke(); } }
        }

        public bool IsAnyQuestionDirty()
        {
            // False for an empty list; looks at the question wrappers only, not at this
            // questionnaire's own text fields.
            return Questions.Any(x => x.IsDirty);
        }

        /// <summary>
        /// Puts the questions as ticked back into the questionnaire before it is saved.
        /// </summary>
        public void SetSave()
        {
            // Builds a new list in Questions order from each wrapper's Entity, so ticks made
            // through IsSelected reach the saved questionnaire; ExecuteSave does not call this
            // itself.
            Entity.Questions = Questions.Select(x => x.Entity).ToList();
        }

        protected override Task<UpdateResponse<HazOccQuestionnaireResponse>> ExecuteSave(HazOccQuestionnaireResponse entity, CancellationToken token)
        {
            // Wraps the entity argument and IncidentId in a new request and returns the service
            // task unawaited.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccQuestionnaires(new HazOccQuestionnaireRequest { IncidentId = IncidentId, QuestionDetails = entity }, token);
        }
    }
}
