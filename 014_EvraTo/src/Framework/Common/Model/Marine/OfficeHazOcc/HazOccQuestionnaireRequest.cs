/*
 * Pairs an incident id and lookup codes with a questionnaire body. The body type, despite its
 * Response name, is embedded in this request. The body carries the question list, the planning,
 * job and training comments, a job factor, a supervision level, and the id and names of whoever
 * authorised planning.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class HazOccQuestionnaireRequest
    {
        public string IncidentId { get; set; }
        public HazOccQuestionnaireResponse QuestionDetails { get; set; }
        public List<string> LookupCodes { get; set; }
    }

    public class HazOccQuestionnaireResponse
    {
        /// <summary>
        /// The list has no initializer, so it is null until assigned.
        /// </summary>
        public List<OfficeHazOccQuestions> Questions { get; set; }
        public string PlanningComments { get; set; }
        public string PlanningAuthorisedByUserId { get; set; }
        public string JobComments { get; set; }
        public string JobFactor { get; set; }
        public string TrainingComments { get; set; }
        /// <summary>
        /// A nullable byte holds 0 to 255, or null for no level.
        /// </summary>
        public byte? SupervisionLevel { get; set; }
        public string PlanningAuthorisedByUserName { get; set; }
        public string PlanningAuthorisedByFirstName { get; set; }
        public string PlanningAuthorisedByLastName { get; set; }
    }
}
