/*
 * Carries one training need raised for a crew member, with context copied from three sources: the
 * appraisal, the onboard report and the service. Each source has its own vessel id and name.
 * Display strings for the validation status and the crew manager's user name travel beside
 * CouValidationStatus and CrewManagerUserId, and this class does not derive one from the other.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewTrainingNeedMain
    {
        public string CrewManagerUserName { get; set; }
        
        public string ValidationStatusDescription { get; set; }
        
        public string ValidationStatusShortCode { get; set; }
        
        public string ValidationStatusColorCode { get; set; }
        
        public string DocumentDescription { get; set; }
        
        public System.DateTime? ActualTrainDate { get; set; }
        
        public string AppraisalId { get; set; }
        
        /// <summary>
        /// AppraisalReportDate and RaisedOn are non-nullable, so they hold DateTime.MinValue when
        /// unset, while OnboardReportDate is nullable.
        /// </summary>
        public System.DateTime AppraisalReportDate { get; set; }
        
        public string AppraisalVesselId { get; set; }
        
        public string AppraisalVesselName { get; set; }
        
        public string CahId { get; set; }
        
        public string CompanyId { get; set; }
        
        public int? CouDeliveryMode { get; set; }
        
        public string CourseId { get; set; }
        
        public string CourseRecommended { get; set; }
        
        /// <summary>
        /// This is a nullable int; the validation status description, short code and color code
        /// strings above are set separately and are not computed from it here.
        /// </summary>
        public int? CouValidationStatus { get; set; }
        
        public string CrewId { get; set; }
        
        public string CrewManagerUserId { get; set; }
        
        public string Description { get; set; }
        
        public string DocId { get; set; }
        
        public bool? IsCancelled { get; set; }
        
        public bool? IsMandatoryRequirement { get; set; }
        
        public System.DateTime? OnboardReportDate { get; set; }
        
        public string OnboardVesselId { get; set; }
        
        public string OnboardVesselName { get; set; }
        
        public string RaisedBy { get; set; }
        
        public System.DateTime RaisedOn { get; set; }
        
        /// <summary>
        /// The scheduled and actual training dates are both nullable, so a need can have neither,
        /// one or both.
        /// </summary>
        public System.DateTime? SchTrainDate { get; set; }
        
        public System.DateTime? ServiceEndDate { get; set; }
        
        public string ServiceId { get; set; }
        
        public System.DateTime? ServiceStartDate { get; set; }
        
        public string ServiceVesselId { get; set; }
        
        public string ServiceVesselName { get; set; }
        
        public string TrainingComments { get; set; }
        
        public string TrainingNeedId { get; set; }
        
        public string TrainingStatusId { get; set; }
    }
}
