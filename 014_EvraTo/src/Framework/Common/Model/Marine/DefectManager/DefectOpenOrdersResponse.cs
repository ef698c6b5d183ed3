/*
 * Describes one open order row tied to a defect. It starts with the same defect header as
 * DefectOpenActionsResponse, then adds the order's ids, number, name, type, status, priority and
 * dates. It ends with the same rating, damage form, guarantee, spares, status, hotel defect and
 * risk fields. The two classes share no base type, so a change to a common field must be made in
 * both by hand.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectOpenOrdersResponse
    {
        /// <summary>
        /// These defect header fields match DefectOpenActionsResponse in name and type.
        /// </summary>
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string DwoId { get; set; }
        public string DefectName { get; set; }
        public string DefectNumber { get; set; }
        public string DefectStatusId { get; set; }
        public string DefectStatus { get; set; }
        public string DefectStatusShortCode { get; set; }
        public DateTime? ReportedDate { get; set; }
        public DateTime? EstimatedCompleteDate { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// The order's own identifiers and text, all strings that stay null when absent.
        /// </summary>
        public string OrdId { get; set; }
        public string CoyId { get; set; }
        public string OrdNumber { get; set; }
        public string OrdName { get; set; }
        public string OrdType { get; set; }
        public string OrdStatus { get; set; }
        public string OrdPriority { get; set; }
        /// <summary>
        /// Requested and expected delivery dates are nullable, so an order without them keeps null
        /// instead of DateTime.MinValue.
        /// </summary>
        public DateTime? RequestedDate { get; set; }
        public DateTime? ExpectedDeliveryDate { get; set; }
        public string OrderPtrId { get; set; }
        public string OrderPgrId { get; set; }
        public string VoiRatingId { get; set; }
        /// <summary>
        /// The rating value is nullable, so an unrated row carries null rather than 0.
        /// </summary>
        public int? VoiRatingValue { get; set; }
        public string VoiRatingColor { get; set; }
        public bool? IncludeInDamageForm { get; set; }
        public string DamageFormNumber { get; set; }
        public bool? GuaranteeClaimRequired { get; set; }
        public string GuaranteeClaimCode { get; set; }
        /// <summary>
        /// Plain bools that default to false when not supplied.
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
        /// A nullable risk factor: null means absent, while 0 is a real value.
        /// </summary>
        public int? MaxRiskFactor { get; set; }
        public string MaxRiskFactorDesc { get; set; }
    }
}
