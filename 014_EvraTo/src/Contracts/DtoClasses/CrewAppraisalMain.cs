/*
 * Holds one appraisal as flat settable properties plus two child lists, with no logic of its own.
 * Most dates are nullable, but ReportDate and ReviewFrom are required DateTime values that fall
 * back to DateTime.MinValue when unset. The IsCancelled, IsLocked and IsTrainingLinked flags are
 * nullable bools, so callers must treat null as different from false.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewAppraisalMain
    {
        public string RankDescription { get; set; }
        
        public string VesselName { get; set; }
        
        public System.DateTime? SignOnDate { get; set; }
        
        public System.DateTime? SignOffDate { get; set; }
        
        public string ReviewedByUser { get; set; }
        
        public string CreatedByUser { get; set; }
        
        public string ActualAppraisalType { get; set; }
        
        public string AppraisalId { get; set; }
        
        public string AppraisalReasonId { get; set; }
        
        public string AppraisalStatus { get; set; }
        
        public string AppraisalTemplateId { get; set; }
        
        public string AppraisalType { get; set; }
        
        public string AppReviewerComment { get; set; }
        
        public string CreatedBy { get; set; }
        
        public System.DateTime? CreatedOn { get; set; }
        
        /// <summary>
        /// There is no initializer, so this list is null until assigned; consumers must null-check
        /// it before iterating or adding results.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewAppraisalResult> CrewAppraisalResults { get; set; }
        
        public string CrewManagerId { get; set; }
        
        /// <summary>
        /// Like the results list, this is null until set and holds CrewTrainingNeed items from the
        /// nested types namespace.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewAppraisalMainTypes.CrewTrainingNeed> CrewTrainingNeeds { get; set; }
        
        public string CrwId { get; set; }
        
        /// <summary>
        /// Because this is bool?, a test like IsCancelled == true treats null as false, while
        /// IsCancelled != false treats null as true; pick one on purpose.
        /// </summary>
        public bool? IsCancelled { get; set; }
        
        public bool? IsLocked { get; set; }
        
        public bool? IsTrainingLinked { get; set; }
        
        public System.DateTime? LockedDate { get; set; }
        
        public System.DateTime? ManagerReviewDate { get; set; }
        
        public string MasterComments { get; set; }
        
        public string MasterCrewId { get; set; }
        
        public string MasterName { get; set; }
        
        public string OfficerComments { get; set; }
        
        public string OfficerCrewId { get; set; }
        
        public string OfficerName { get; set; }
        
        public string PromoteId { get; set; }
        
        public string RankId { get; set; }
        
        /// <summary>
        /// This is non-nullable, so an unset ReportDate is DateTime.MinValue rather than null, and
        /// a missing date can only be detected by comparing against that value.
        /// </summary>
        public System.DateTime ReportDate { get; set; }
        
        public System.DateTime? ReviewedOn { get; set; }
        
        public string ReviewerUserId { get; set; }
        
        public System.DateTime ReviewFrom { get; set; }
        
        /// <summary>
        /// Unlike ReviewFrom, the end of the review window is nullable and may be absent.
        /// </summary>
        public System.DateTime? ReviewTo { get; set; }
        
        public string SeafarerComments { get; set; }
        
        public string ServiceId { get; set; }
        
        public string SuperintendentComments { get; set; }
        
        public string SuperintendentCrewId { get; set; }
        
        public string SuperintendentCrewName { get; set; }
        
        public string TrainingActionComments { get; set; }
        
        public string VesselId { get; set; }
    }
}
