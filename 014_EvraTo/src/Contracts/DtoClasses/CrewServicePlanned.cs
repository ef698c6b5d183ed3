/*
 * Carries a planned service for one crew member: berth, rank, vessel, contract, reliever and
 * nullable sign-on and sign-off dates. It also holds a nested contract detail object, a note list
 * and an approval memo list, all null until assigned. Alongside these sit plain bool option flags
 * such as IsCancelOverlappingPlanningRecords and IsBerthAutoApprove, which default to false when
 * not supplied.
 */
namespace EvraTo.Contracts.DtoClasses
{ 
    public class CrewServicePlanned
    {
        public string RejectionReason { get; set; }
        
        public bool IsCrewRankUpdateRequired { get; set; }
        
        public bool IsCancelOverlappingPlanningRecords { get; set; }
        
        public bool IsFetchBerthOverlap { get; set; }
        
        public string SubStatus { get; set; }
        
        public int? PlanningSearchType { get; set; }
        
        public bool IsBerthAutoApprove { get; set; }
        
        public EvraTo.Contracts.DtoClasses.CrewContractDetailMain ContractDetails { get; set; }
        
        public bool IsKeepStartEndDateSame { get; set; }
        
        public string RequirementCancelNotes { get; set; }
        
        public int? RequirementSubStatus { get; set; }
        
        public bool IsCrewPlanningAttributeUpdateRequired { get; set; }
        
        /// <summary>
        /// StringEnumConverter makes Newtonsoft.Json write this enum by member name instead of its
        /// integer value and read names back. Because the property is nullable, default serializer
        /// settings write null when it is unset.
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EvraTo.DataServices.Shared.Enumerations.Crew.CrewServiceDetailsChangedSource? ServiceDetailChangedSource { get; set; }
        
        /// <summary>
        /// Memo details use a type from the DataServices shared contracts, unlike the other child
        /// lists in this class.
        /// </summary>
        public System.Collections.Generic.List<EvraTo.DataServices.Shared.Contracts.Crew.CrewApprovalMemoDetail> CrewApprovalMemoDetails { get; set; }
        
        public bool IsPlanForTBASlots { get; set; }
        
        public bool? IsUnlinkAttachmentRequested { get; set; }
        
        public string BerthId { get; set; }
        
        public string BerthRankId { get; set; }
        
        public string ContractCompany { get; set; }
        
        public string ContractType { get; set; }
        
        public string CrewId { get; set; }
        
        public string CrewServiceId { get; set; }
        
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CrewServicePlannedTypes.CrewServiceNote> CrewServiceNotes { get; set; }
        
        /// <summary>
        /// Contract length is split into a nullable count and a separate unit string, so the number
        /// only has meaning when read with InitialContractLengthUnit; neither is validated here.
        /// </summary>
        public int? InitialContractLength { get; set; }
        
        public string InitialContractLengthUnit { get; set; }
        
        public string Notes { get; set; }
        
        public string PlanningStatusId { get; set; }
        
        public string RankId { get; set; }
        
        public string RelieverCrewId { get; set; }
        
        public string RelieverServiceId { get; set; }
        
        public int? ServiceActiveStatusId { get; set; }
        
        public System.DateTime? SignOffDate { get; set; }
        
        public System.DateTime? SignOnDate { get; set; }
        
        public string VesselId { get; set; }
        
        public string VesselTypeId { get; set; }
    }
}
