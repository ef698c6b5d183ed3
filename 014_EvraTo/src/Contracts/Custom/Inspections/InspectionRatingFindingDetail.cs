namespace EvraTo.Contracts.Custom.Inspections
{
    using System;

    /// <summary>
    /// InspectionRatingFindingDetail
    /// </summary>
    public class InspectionRatingFindingDetail
    {
        /// <summary>
        /// Gets or sets the FindingId.
        /// </summary>
        public string FindingId { get; set; }

        /// <summary>
        /// Gets or sets the ManageActionCount..
        /// </summary>
        public int ManageActionCount { get; set; }

        /// <summary>
        /// Gets or sets the VesselReferenceNo.
        /// </summary>
        public string VesselReferenceNo { get; set; }
        
        /// <summary>
        /// Gets or sets the InspectionReferenceNo.
        /// </summary>
        public string InspectionReferenceNo { get; set; }
        
        /// <summary>
        /// Gets or sets the CategoryName.
        /// </summary>
        public string CategoryName { get; set; }
        
        /// <summary>
        /// Gets or sets the CategoryId.
        /// </summary>
        public string CategoryId { get; set; }
        
        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }
        
        /// <summary>
        /// Gets or sets the CorrectionActionAssignedToName.
        /// </summary>
        public string CorrectionActionAssignedToName { get; set; }
        
        /// <summary>
        /// Gets or sets the SystemAreaName.
        /// </summary>
        public string SystemAreaName { get; set; }

        /// <summary>
        /// Gets or sets the DueDate.
        /// </summary>
        public DateTime? DueDate { get; set; }
        
        /// <summary>
        /// Gets or sets the DateCleared.
        /// </summary>
        public DateTime? DateCleared { get; set; }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deleted; otherwise, <c>false</c>.
        /// </value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets the ComponentId.
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Gets or sets the ComponentName.
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Gets or sets the RaiseTechnicalDefect.
        /// </summary>
        public bool RaiseTechnicalDefect { get; set; }

        /// <summary>
        /// Gets or sets the DefectId.
        /// </summary>
        public string DefectId { get; set; }

        /// <summary>
        /// Gets or sets the DefectNumber.
        /// </summary>
        public string DefectNumber { get; set; }

        /// <summary>
        /// Gets or sets the SystemAreaId.
        /// </summary>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the ParentComponentId.
        /// </summary>
        public string ParentComponentId { get; set; }

        /// <summary>
        /// Gets or sets the DateIssued.
        /// </summary>
        public DateTime? DateIssued { get; set; }
        
        /// <summary>
        /// Gets or sets the RiskAssessmentCategoryId.
        /// </summary>
        public string RiskAssessmentCategoryId { get; set; }

        /// <summary>
        /// Gets or sets the RankId.
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// Gets or sets the RankName.
        /// </summary>
        public string RankName { get; set; }

        /// <summary>
        /// Gets or sets the ClearedActionCount.
        /// </summary>
        public int ClearedActionCount { get; set; }

        /// <summary>
        /// Gets or sets the DocumentCount.
        /// </summary>
        public int DocumentCount { get; set; }
    }
}
