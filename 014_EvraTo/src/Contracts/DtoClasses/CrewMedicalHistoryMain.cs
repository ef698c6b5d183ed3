/*
 * Holds one medical history event for a crew member, mixing ids, free text, nullable amounts and
 * dates, and three nested objects for the person, the department and the incident report. Each
 * nested object sits beside its own id field (CrewId, MedDepartmentId, ImrId), and nothing in the
 * class keeps them in step. Vessel data also appears twice, as VesselId/VesselName and as
 * ServiceVesId/ServiceVesselName.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewMedicalHistoryMain
    {
        public string Comments { get; set; }
        
        public string CountryId { get; set; }
        
        public string CrewId { get; set; }
        
        public EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes.CrewPersonalDetail CrewPersonalDetail { get; set; }
        
        public EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes.Department Department { get; set; }
        
        public System.DateTime? ExpiryDate { get; set; }
        
        public string ImrId { get; set; }
        
        public EvraTo.Contracts.DtoClasses.CrewMedicalHistoryMainTypes.IncManReport IncManReport { get; set; }
        
        /// <summary>
        /// IsCancelled is a byte, not a bool, so it defaults to 0 and can hold any value from 0 to
        /// 255; callers must compare it numerically.
        /// </summary>
        public byte IsCancelled { get; set; }
        
        public string MedAccidentType { get; set; }
        
        public string MedBodyAreaAffected { get; set; }
        
        public string MedClassificationId { get; set; }
        
        public string MedDepartmentId { get; set; }
        
        public string MedDiagnosis { get; set; }
        
        public string MedDisabilityId { get; set; }
        
        public string MedDutyStatusId { get; set; }
        
        public string MedicalAssessment { get; set; }
        
        /// <summary>
        /// MedicalClaimMade and MedicalClaimStatus are nullable ints rather than bools or enums, so
        /// their meaning rests on the numbers the producer uses.
        /// </summary>
        public int? MedicalClaimMade { get; set; }
        
        public int? MedicalClaimStatus { get; set; }
        
        /// <summary>
        /// The money fields use decimal?, which stores base-10 amounts exactly; null means not
        /// entered and is distinct from 0.
        /// </summary>
        public decimal? MedicalDeductible { get; set; }
        
        public System.DateTime? MedicalHistoryDate { get; set; }
        
        public string MedicalHistoryEventTypeId { get; set; }
        
        public string MedicalHistoryId { get; set; }
        
        public string MedicalHistoryPlace { get; set; }
        
        public decimal? MedicalPaidByClub { get; set; }
        
        public string MedInjuryType { get; set; }
        
        public string MedPortRepatriation { get; set; }
        
        public string MedRefStatus { get; set; }
        
        public decimal? MedRefund { get; set; }
        
        public System.DateTime? MedRepatriationDate { get; set; }
        
        public string MedStatusId { get; set; }
        
        public decimal? MedTotalExpenses { get; set; }
        
        public int? MedWorkStatus { get; set; }
        
        public string PerformedBy { get; set; }
        
        public string ReferenceNumber { get; set; }
        
        public System.DateTime? ServiceEndDate { get; set; }
        
        public string ServiceId { get; set; }
        
        public System.DateTime? ServiceStartDate { get; set; }
        
        public string ServiceVesId { get; set; }
        
        public string ServiceVesselName { get; set; }
        
        public string VesselId { get; set; }
        
        public string VesselName { get; set; }
    }
}
