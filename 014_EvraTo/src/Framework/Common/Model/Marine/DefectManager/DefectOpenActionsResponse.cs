/*
 * Describes one open action row: the owning defect's identity, status and category, then the
 * action's responsibility, title, description and dates. It ends with rating, damage form,
 * guarantee claim, spares, status, hotel defect and risk factor fields. Reference and nullable
 * fields stay null when data is absent, while the plain bool and int fields read false or 0.
 */
using System;
using System.ServiceModel;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectOpenActionsResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string DwoId { get; set; }
        public string DefectName { get; set; }
        public string DefectNumber { get; set; }
        public string DefectStatusId { get; set; }
        public string DefectStatus { get; set; }
        public string DefectStatusShortCode { get; set; }
        /// <summary>
        /// The dates are nullable, so a missing report, estimate, due or created date stays null
        /// rather than becoming DateTime.MinValue.
        /// </summary>
        public DateTime? ReportedDate { get; set; }
        public DateTime? EstimatedCompleteDate { get; set; }
        public string Category { get; set; }
        public string MacId { get; set; }
        public string VlkIdResponsibility { get; set; }
        public string RankId { get; set; }
        public string RankName { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string ThirdPartyPosition { get; set; }
        public string ActionTitle { get; set; }
        public string Description { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string VlkIdStatus { get; set; }
        /// <summary>
        /// LinksCount is a plain int, so "no links" and "not set" both show as 0.
        /// </summary>
        public int LinksCount { get; set; }
        public string VoiRatingId { get; set; }
        /// <summary>
        /// The rating comes as an id, a numeric value and a color. The value is nullable, so a row
        /// without a rating carries null here.
        /// </summary>
        public int? VoiRatingValue { get; set; }
        public string VoiRatingColor { get; set; }
        /// <summary>
        /// IncludeInDamageForm and GuaranteeClaimRequired are nullable bools, so each can be true,
        /// false or unset, unlike the plain bool flags that follow.
        /// </summary>
        public bool? IncludeInDamageForm { get; set; }
        public string DamageFormNumber { get; set; }
        public bool? GuaranteeClaimRequired { get; set; }
        public string GuaranteeClaimCode { get; set; }
        /// <summary>
        /// These plain bools cannot tell false apart from not supplied.
        /// </summary>
        public bool IsJSARequired { get; set; }
        public bool IsMOCRequired { get; set; }
        public bool HasAllocatedSpare { get; set; }
        public bool IsROBLessThanAllocatedQty { get; set; }
        public bool IsRobLessThanReq { get; set; }
        public bool IsDefectOnCriticalComponent { get; set; }
        public string PosId { get; set; }
        public string DalIdCocStatus { get; set; }
        public string DalIdFlagStatus { get; set; }
        public bool IsDispensationInPlace { get; set; }
        public string HdwId { get; set; }
        public string HotelDefectNumber { get; set; }
        public string HotelDefectStatus { get; set; }
        public string MaxRiskFactorRatId { get; set; }
        /// <summary>
        /// MaxRiskFactor is nullable, unlike LinksCount, so an absent risk factor is null.
        /// </summary>
        public int? MaxRiskFactor { get; set; }
        public string MaxRiskFactorDesc { get; set; }
    }
}
