/*
 * Header data for one crew member's profile. It covers name, birth, nationality, rank, owner pool,
 * current service and vessel, availability and contract length, promotion and NTBR statuses,
 * contact details, and a number of display flags. Most dates and counts are nullable, so an absent
 * value is null, while the bool flags read false unless set.
 */
using System;







namespace EvraTo.Contracts.Custom.Crew

{
   /// <summary>
   /// The type name's spelling (Detaisl) is what other code refers to, so it has to stay as
   /// written.
   /// </summary>
   public class CrewPersonalHeaderDetaislResponse

    {

        public string CrewSurname { get; set; }

        public string CrewForeName { get; set; }

        public string CrewMiddleNames { get; set; }

        public DateTime? CrewDob { get; set; }

        public string NatId { get; set; }

        public string CrewPcn { get; set; }

        public string CrewManagementOff { get; set; }

        public string CrsId { get; set; }

        public string CrewEmploymentType { get; set; }

        public string CrewCityBirth { get; set; }

        /// <summary>
        /// A nullable int code for the planning restriction type, not a string.
        /// </summary>
        public int? CrewPlanRestrictType { get; set; }

        public string PromotableToRank { get; set; }

        public bool IsForceMedicalDisplay { get; set; }

        public DateTime? CrewSeniorityDate { get; set; }

        public string CrewEmployeeNo { get; set; }

        public string CrewNationalityDesc { get; set; }

        public string PersonalRankDesc { get; set; }

        public string PersonalRankShortCode { get; set; }

        public string CrewMobCellDesc { get; set; }

        public string CrewOwnerPoolId { get; set; }

        public string CrewOwnerPoolDesc { get; set; }

        public string MovementTypeDesc { get; set; }

        public DateTime? ServiceStartDate { get; set; }

        public string VesselName { get; set; }

        public DateTime? SOPSignedDate { get; set; }

        public string SeamanBook { get; set; }

        public DateTime? AvailableFrom { get; set; }

        public DateTime? PreferredOnboard { get; set; }

        /// <summary>
        /// LengthOfContract is a bare count and only has meaning with LengthOfContractUnit.
        /// </summary>
        public int? LengthOfContract { get; set; }

        public string LengthOfContractUnit { get; set; }

        public string CrewPermanentContractId { get; set; }

        public string IndosCertificateNumber { get; set; }

        public string CrewServiceId { get; set; }

        public string JobCode { get; set; }

        public string CostCenterDesc { get; set; }

        public string FleetDescription { get; set; }

        /// <summary>
        /// Promotion status comes as a description with a colour for display.
        /// </summary>
        public string CrewPromotionStatusDesc { get; set; }

        public string CrewPromotionStatusColor { get; set; }

        public bool IsCrewMobileUser { get; set; }
        public bool IsCrewPartiallyVaccinated { get; set; }
        public bool IsCrewVaccineDetailsPresent { get; set; }

        public bool IsCrewCompatibleIconVisible { get; set; }

        public string PrimaryEmailId { get; set; }
        public string CrewRecruitmentTrackingId { get; set; }
        public string STSId { get; set; }
        /// <summary>
        /// A nullable bool, so it holds three states: true, false, and not recorded.
        /// </summary>
        public bool? CanIsEstimated { get; set; }

        public string CrewAvailabilityNotificationId { get; set; }



        public bool IsCrewPrimaryAddressPresent { get; set; }

        public string UserId { get; set; }

        public string SiteType { get; set; }

        public bool IsPlanningApplicable { get; set; }
        public string CrewPromotionHeaderId { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public string CrewPrimaryMobileNumber { get; set; }
        /// <summary>
        /// NTBR status comes as id, short code, description and colour code, in the same pattern
        /// used for other statuses.
        /// </summary>
        public string NTBRStatusId { get; set; }
        public string NTBRShortCode { get; set; }
        public string NTBRStatusDesc { get; set; }
        public string NTBRColorCode { get; set; }
        public bool IsCrewPromotionExcluded { get; set; }
        public DateTime? CrewPromotionNextAssesment { get; set; }
        public string CrewPromotionExcludedRemarks { get; set; }
        public int? TotalActiveBenefits { get; set; }

        public DateTime? DataConsentDate { get; set; }
        public string PrimaryMobile { get; set; }
        public string PrimaryEmail { get; set; }
        /// <summary>
        /// CrewGlobalId is a nullable int, unlike the string ids used elsewhere in this type.
        /// </summary>
        public int? CrewGlobalId { get; set; }
        public string CompatibleCrewName { get; set; }
        public string CompatibleCrewPcn { get; set; }
        public bool IsDeregistered { get; set; }
    }

}
