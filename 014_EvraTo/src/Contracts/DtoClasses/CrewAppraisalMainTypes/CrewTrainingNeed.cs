/*
 * One training need tied to a crew member and an appraisal, holding course, status, raiser,
 * comments and cancellation details.
 */
using System;

namespace EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes
{
    public class CrewTrainingNeed
    {        
        /// <summary>
        /// RaisedByUser and Status are text fields that sit beside the RaisedBy and
        /// TrainingStatusId identifiers. Nothing here keeps each pair in step.
        /// </summary>
        public string RaisedByUser { get; set; }        
        public string Status { get; set; }        
        public string AppraisalId { get; set; }
        public string CourseId { get; set; }
        public string CourseRecommended { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Both flags are nullable, so null stays distinct from false.
        /// </summary>
        public bool? IsCancelled { get; set; }
        public bool? IsMandatoryRequirement { get; set; }
        public string RaisedBy { get; set; }
        /// <summary>
        /// Non-nullable, so a missing value deserializes to DateTime.MinValue.
        /// </summary>
        public DateTime RaisedOn { get; set; }
        public string TrainingComments { get; set; }
        public string TrainingDescription { get; set; }
        public string TrainingNeedId { get; set; }
        public string TrainingStatusId { get; set; }
    }
}
