namespace EvraTo.Contracts.Custom.Inspections
{
    using System;

    /// <summary>
    /// InspectionFindingDetailSearchResponse
    /// </summary>
    public class InspectionFindingDetailSearchResponse
    {
        /// <summary>
        /// Gets or sets the InspectionId.
        /// </summary>
        public string InspectionId { get; set; }

        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the FindingId.
        /// </summary>
        public string FindingId { get; set; }
        
        /// <summary>
        /// Gets or sets the VesRefNo.
        /// </summary>
        public string VesRefNo { get; set; }

        /// <summary>
        /// Gets or sets the ChapterRefNo.
        /// </summary>
        public string ChapterRefNo { get; set; }

        /// <summary>
        /// Gets or sets the FindingTypeId.
        /// </summary>
        public string FindingTypeId { get; set; }

        /// <summary>
        /// Gets or sets the InspectionType.
        /// </summary>
        public string InspectionType { get; set; }

        /// <summary>
        /// Gets or sets the Type.
        /// </summary>
        public string Type { get; set; }
        
        /// <summary>
        /// Gets or sets the DateDue.
        /// </summary>
        public DateTime? DateDue { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the RiskAssessmentCategoryName.
        /// </summary>
        public string RiskAssessmentCategoryName { get; set; }

        /// <summary>
        /// Gets or sets the RiskAssessmentAreaName.
        /// </summary>
        public string RiskAssessmentAreaName { get; set; }

        /// <summary>
        /// Gets or sets the ActionCount.
        /// </summary>
        public int? ActionCount { get; set; }

        /// <summary>
        /// Gets or sets the ClearedActionCount.
        /// </summary>
        public int? ClearedActionCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is IsDefectLinked.
        /// </summary>
        public bool IsDefectLinked { get; set; }

        /// <summary>
        /// Gets or sets the DateCleared.
        /// </summary>
        public DateTime? DateCleared { get; set; }

        /// <summary>
        /// Gets or sets the VlkIdResponsibility.
        /// </summary>
        public string VlkIdResponsibility { get; set; }

        /// <summary>
        /// Gets or sets the RankId.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the RankName.
        /// </summary>
        public string RankName { get; set; }

        /// <summary>
        /// Gets or sets the RoleName.
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// Gets or sets the ThirdPartyPosition.
        /// </summary>
        public string ThirdPartyPosition { get; set; }
    }
}
