/*
 * Describes one training need with its status, description, and when and by whom it was raised. It
 * also holds the service or appraisal records it links to, the course and document texts, and a
 * validation status with its short code and colour.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewTrainingNeedDetail
    {
        public string TrainingNeedId { get; set; }
        public string TrainingStatusId { get; set; }
        public string TrainingStatusDescription { get; set; }
        public string Description { get; set; }
        public DateTime? RaisedOnDate { get; set; }
        public string RaisedBy { get; set; }
        public string ServiceRecordId { get; set; }
        public string AppraisalRecordId { get; set; }
        public string OnboardAppraisalId { get; set; }
        public bool IsMandatory { get; set; }
        public string Comments { get; set; }
        public string CourseDescription { get; set; }
        public string DocumentDescription { get; set; }
        public string CourseId { get; set; }
        public DateTime? EstimatedCloseDate { get; set; }
        /// <summary>
        /// ValidationStatusId is nullable, so a need with no validation state keeps it null.
        /// </summary>
        public int? ValidationStatusId { get; set; }
        public string ValidationStatusDescription { get; set; }
        public string ValidationStatusShortCode { get; set; }
        public string ValidationStatusColorCode { get; set; }
    }
}
