using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.InspectionManager
{
    /// <summary>
    /// Class FindingListForInspectionRequest.
    /// </summary>
    public class FindingListForInspectionRequest
    {
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the inspection identifier.
        /// </summary>
        /// <value>The inspection identifier.</value>
        public string InspectionId { get; set; }
        /// <summary>
        /// Gets or sets the rating identifier.
        /// </summary>
        /// <value>The rating identifier.</value>
        public string RatingId { get; set; }
    }

    /// <summary>
    /// Class FindingListForInspectionResponse.
    /// </summary>
    public class FindingListForInspectionResponse
    {
        /// <summary>
        /// Gets or sets the def identifier.
        /// </summary>
        /// <value>The def identifier.</value>
        public string DefId { get; set; }
        /// <summary>
        /// Gets or sets the vessel identifier.
        /// </summary>
        /// <value>The vessel identifier.</value>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the inspection identifier.
        /// </summary>
        /// <value>The inspection identifier.</value>
        public string InspectionId { get; set; }
        /// <summary>
        /// Gets or sets the vessel reference no.
        /// </summary>
        /// <value>The vessel reference no.</value>
        public string VesselReferenceNo { get; set; }
        /// <summary>
        /// Gets or sets the inspection reference no.
        /// </summary>
        /// <value>The inspection reference no.</value>
        public string InspectionRefNo { get; set; }
        /// <summary>
        /// Gets or sets the name of the inspection finding type.
        /// </summary>
        /// <value>The name of the inspection finding type.</value>
        public string InspectionFindingTypeName { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the linked defect count.
        /// </summary>
        /// <value>The linked defect count.</value>
        public int LinkedDefectCount { get; set; }
        /// <summary>
        /// Gets or sets the linked requisition count.
        /// </summary>
        /// <value>The linked requisition count.</value>
        public int LinkedRequisitionCount { get; set; }
        /// <summary>
        /// Gets or sets the VLK identifier responsibility.
        /// </summary>
        /// <value>The VLK identifier responsibility.</value>
        public string VlkIdResponsibility { get; set; }
        /// <summary>
        /// Gets or sets the rank identifier.
        /// </summary>
        /// <value>The rank identifier.</value>
        public string RankId { get; set; }
        /// <summary>
        /// Gets or sets the name of the rank.
        /// </summary>
        /// <value>The name of the rank.</value>
        public string RankName { get; set; }
        /// <summary>
        /// Gets or sets the name of the role.
        /// </summary>
        /// <value>The name of the role.</value>
        public string RoleName { get; set; }
        /// <summary>
        /// Gets or sets the third party position.
        /// </summary>
        /// <value>The third party position.</value>
        public string ThirdPartyPosition { get; set; }
        /// <summary>
        /// Gets or sets the PSC action code.
        /// </summary>
        /// <value>The PSC action code.</value>
        public string PscActionCode { get; set; }
        /// <summary>
        /// Gets or sets the PSC group code.
        /// </summary>
        /// <value>The PSC group code.</value>
        public string PscGroupCode { get; set; }
        /// <summary>
        /// Gets or sets the name of the risk assessment area.
        /// </summary>
        /// <value>The name of the risk assessment area.</value>
        public string RiskAssessmentAreaName { get; set; }
        /// <summary>
        /// Gets or sets the date due.
        /// </summary>
        /// <value>The date due.</value>
        public DateTime? DateDue { get; set; }
        /// <summary>
        /// Gets or sets the date cleared.
        /// </summary>
        /// <value>The date cleared.</value>
        public DateTime? DateCleared { get; set; }
        /// <summary>
        /// Gets or sets the date issued.
        /// </summary>
        /// <value>The date issued.</value>
        public DateTime? DateIssued { get; set; }
        /// <summary>
        /// Gets or sets the actual risk.
        /// </summary>
        /// <value>The actual risk.</value>
        public int? ActualRisk { get; set; }
        /// <summary>
        /// Gets or sets the actual risk description.
        /// </summary>
        /// <value>The actual risk description.</value>
        public string ActualRiskDescription { get; set; }
        /// <summary>
        /// Gets or sets the document count.
        /// </summary>
        /// <value>The document count.</value>
        public int DocumentCount { get; set; }
        /// <summary>
        /// Gets or sets the manage action count.
        /// </summary>
        /// <value>The manage action count.</value>
        public int ManageActionCount { get; set; }
        /// <summary>
        /// Gets or sets the cleared action count.
        /// </summary>
        /// <value>The cleared action count.</value>
        public int ClearedActionCount { get; set; }
        /// <summary>
        /// Gets or sets the causation count.
        /// </summary>
        /// <value>The causation count.</value>
        public int CausationCount { get; set; }
        /// <summary>
        /// Gets or sets the defect number.
        /// </summary>
        /// <value>The defect number.</value>
        public string DefectNumber { get; set; }
        /// <summary>
        /// Gets or sets the defect identifier.
        /// </summary>
        /// <value>The defect identifier.</value>
        public string DefectId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [raise technical defect].
        /// </summary>
        /// <value><c>true</c> if [raise technical defect]; otherwise, <c>false</c>.</value>
        public bool RaiseTechnicalDefect { get; set; }
        /// <summary>
        /// Gets or sets the ial identifier status.
        /// </summary>
        /// <value>The ial identifier status.</value>
        public string IalIdStatus { get; set; }
        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>The status.</value>
        public string Status { get; set; }
        /// <summary>
        /// Gets or sets the color of the status.
        /// </summary>
        /// <value>The color of the status.</value>
        public string StatusColor { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is reopened.
        /// </summary>
        /// <value><c>true</c> if this instance is reopened; otherwise, <c>false</c>.</value>
        public bool IsReopened { get; set; }
        /// <summary>
        /// Gets or sets the links count.
        /// </summary>
        /// <value>The links count.</value>
        public int LinksCount { get; set; }
        /// <summary>
        /// Gets or sets the viq identifier.
        /// </summary>
        /// <value>The viq identifier.</value>
        public string ViqId { get; set; }
        /// <summary>
        /// Gets or sets the ial identifier category.
        /// </summary>
        /// <value>The ial identifier category.</value>
        public string IalIdCategory { get; set; }
        /// <summary>
        /// Gets or sets the viq TMSA kpi.
        /// </summary>
        /// <value>The viq TMSA kpi.</value>
        public string ViqTMSAKPI { get; set; }
        /// <summary>
        /// Gets or sets the defective ism code.
        /// </summary>
        public string DefISMCode { get; set; }
        /// <summary>
        /// Gets or sets the def PIF.
        /// </summary>
        public string DefPIF { get; set; }
        /// <summary>
        /// Gets or sets the attribute details.
        /// </summary>
        /// <value>The attribute details.</value>
        public List<EvraTo.Contracts.Custom.Inspections.InspectionAttributeDetails> AttributeDetail { get; set; }
    }
}
