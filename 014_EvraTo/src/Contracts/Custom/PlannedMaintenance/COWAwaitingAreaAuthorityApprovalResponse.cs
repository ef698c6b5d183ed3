/*
 * Describes one job row in the area-authority approval list. A row holds PpwId and the job
 * identity, status and plan date, and the performing crew member with separate name parts. It also
 * holds the risk factor group, the HSE maximum risk group, a precautions count, comments, a
 * criticality flag and the PstId, PgrId, PtrId and PjbId keys. Every member is nullable and
 * dropped when null. The same type is nested as the element of
 * COWAwaitingAreaAuthorityApprovalRequest.AreaAuthorityApprovalDetail.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract(Name = "COWAwaitingAreaAuthorityApprovalResponse")]
    public class COWAwaitingAreaAuthorityApprovalResponse
    {
        [DataMember(Name = "PpwId", IsRequired = false, EmitDefaultValue = false)]
        public string PpwId { get; set; }
        
        [DataMember(Name = "JobNumber", IsRequired = false, EmitDefaultValue = false)]
        public string JobNumber { get; set; }
        
        [DataMember(Name = "JobName", IsRequired = false, EmitDefaultValue = false)]
        public string JobName { get; set; }
        
        [DataMember(Name = "StatusId", IsRequired = false, EmitDefaultValue = false)]
        public string StatusId { get; set; }

        /// <summary>
        /// PlanDate is nullable, so a missing element reads back as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember(Name = "PlanDate", IsRequired = false, EmitDefaultValue = false)]
        public DateTime? PlanDate { get; set; }

        /// <summary>
        /// The crew member is keyed by PerformingCrewId together with PerformingCrewIdTp, the same
        /// id-plus-Tp pairing the request uses for its approver.
        /// </summary>
        [DataMember(Name = "PerformingCrewId", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingCrewId { get; set; }

        [DataMember(Name = "PerformingCrewIdTp", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingCrewIdTp { get; set; }

        [DataMember(Name = "PerformingCrewForeName", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingCrewForeName { get; set; }

        [DataMember(Name = "PerformingCrewMiddleName", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingCrewMiddleName { get; set; }

        [DataMember(Name = "PerformingCrewSurName", IsRequired = false, EmitDefaultValue = false)]
        public string PerformingCrewSurName { get; set; }
        
        /// <summary>
        /// MlaIdRiskFactor, RiskFactorName and RiskFactorDetails are strings, while RiskFactor
        /// below is an int?. Nothing in this type ties the four together, so each is sent or
        /// dropped on its own.
        /// </summary>
        [DataMember(Name = "MlaIdRiskFactor", IsRequired = false, EmitDefaultValue = false)]
        public string MlaIdRiskFactor { get; set; }
        
        [DataMember(Name = "RiskFactorName", IsRequired = false, EmitDefaultValue = false)]
        public string RiskFactorName { get; set; }
        
        [DataMember(Name = "RiskFactorDetails", IsRequired = false, EmitDefaultValue = false)]
        public string RiskFactorDetails { get; set; }
        
        /// <summary>
        /// An int? holding 0 is still written, because EmitDefaultValue = false drops only null for
        /// a nullable member.
        /// </summary>
        [DataMember(Name = "RiskFactor", IsRequired = false, EmitDefaultValue = false)]
        public int? RiskFactor { get; set; }
        
        [DataMember(Name = "SourceTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string SourceTypeId { get; set; }
        
        [DataMember(Name = "JobTypeId", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeId { get; set; }

        [DataMember(Name = "JobType", IsRequired = false, EmitDefaultValue = false)]
        public string JobType { get; set; }
        
        [DataMember(Name = "JobTypeDescription", IsRequired = false, EmitDefaultValue = false)]
        public string JobTypeDescription { get; set; }

        [DataMember(Name = "SourceId", IsRequired = false, EmitDefaultValue = false)]
        public string SourceId { get; set; }

        [DataMember(Name = "ComponentName", IsRequired = false, EmitDefaultValue = false)]
        public string ComponentName { get; set; }

        /// <summary>
        /// HseMaxRiskFactorRatId, HseMaxRiskFactor and HseMaxRiskFactorDesc form a second id,
        /// number and description triple beside the risk factor group above.
        /// </summary>
        [DataMember(Name = "HseMaxRiskFactorRatId", IsRequired = false, EmitDefaultValue = false)]
        public string HseMaxRiskFactorRatId { get; set; }

        [DataMember(Name = "HseMaxRiskFactor", IsRequired = false, EmitDefaultValue = false)]
        public int? HseMaxRiskFactor { get; set; }

        [DataMember(Name = "HseMaxRiskFactorDesc", IsRequired = false, EmitDefaultValue = false)]
        public string HseMaxRiskFactorDesc { get; set; }
        
        /// <summary>
        /// An int?, so a count of 0 is serialized and only null is left out.
        /// </summary>
        [DataMember(Name = "SafetyPrecautionsCount", IsRequired = false, EmitDefaultValue = false)]
        public int? SafetyPrecautionsCount { get; set; }

        [DataMember(Name = "Comments", IsRequired = false, EmitDefaultValue = false)]
        public string Comments { get; set; }

        /// <summary>
        /// A three-state flag: true and false are both written and only null is omitted, so a
        /// reader can tell "not set" apart from false.
        /// </summary>
        [DataMember(Name = "IsJobCritical", IsRequired = false, EmitDefaultValue = false)]
        public bool? IsJobCritical { get; set; }

        /// <summary>
        /// These are the same four keys, PstId, PgrId, PtrId and PjbId, that
        /// COWJobHistoryDetailResponse and both pending approval responses carry under the same
        /// wire names.
        /// </summary>
        [DataMember(Name = "PstId", IsRequired = false, EmitDefaultValue = false)]
        public string PstId { get; set; }

        [DataMember(Name = "PgrId", IsRequired = false, EmitDefaultValue = false)]
        public string PgrId { get; set; }

        [DataMember(Name = "PtrId", IsRequired = false, EmitDefaultValue = false)]
        public string PtrId { get; set; }

        [DataMember(Name = "PjbId", IsRequired = false, EmitDefaultValue = false)]
        public string PjbId { get; set; }

        [DataMember(Name = "MlaIdApprovalStatus", IsRequired = false, EmitDefaultValue = false)]
        public string MlaIdApprovalStatus { get; set; }
    }


}
