using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching Signed on and Onboard Appraisal Review Detail Information
    /// </summary>
    public class CrewAppraisalReviewDetail
    {
        /// <summary>
        /// Id of the appraisal details.
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// Id of the Appraisal Template used.
        /// </summary>
        public string AtpId { get; set; }

        /// <summary>
        /// Full Name of the Crew.
        /// </summary>
        public string CrewFullName { get; set; }

        /// <summary>
        /// Report date of the crew appraisal.
        /// </summary>
        public DateTime? ReportDate { get; set; }

        /// <summary>
        /// Type of the appraisal
        /// </summary>
        public string AppraisalType { get; set; }

        /// <summary>
        /// Reason of the appraisal
        /// </summary>
        public string AppraisalReason { get; set; }

        /// <summary>
        /// Name of the Vessel
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Short code for the rank
        /// </summary>
        public string RankShortCode { get; set; }

        /// <summary>
        /// Signed on date of the Crew
        /// </summary>
        public DateTime? SignOn { get; set; }

        /// <summary>
        /// Start date of review
        /// </summary>
        public DateTime? ReviewStartDate { get; set; }

        /// <summary>
        /// End date of review
        /// </summary>
        public DateTime? ReviewEndDate { get; set; }

        /// <summary>
        /// Full Name of the Appraiser.
        /// </summary>
        public string AppraiserFullName { get; set; }

        /// <summary>
        /// Full Name of the Master.
        /// </summary>
        public string MasterFullName { get; set; }

        /// <summary>
        /// Promoted crew Yes or No value
        /// </summary>
        public string IsPromoted { get; set; }

        /// <summary>
        /// Date of the Review by the Mso/Cm.
        /// </summary>
        public DateTime? MsoCmReviewDate { get; set; }

        /// <summary>
        /// Full Name of the Mso/Cm.
        /// </summary>
        public string MsoCmFullName { get; set; }

        /// <summary>
        /// Comments for the appraisal fromo Appraiser
        /// </summary>
        public string AppraiserComments { get; set; }

        /// <summary>
        /// Comments for the appraisal from Seafarer
        /// </summary>
        public string AppSeafarerComments { get; set; }

        /// <summary>
        /// Comments for the appraisal from Master
        /// </summary>
        public string MasterComments { get; set; }

        /// <summary>
        /// Comments for the appraisal from Training
        /// </summary>
        public string TrainingComments { get; set; }

        /// <summary>
        /// Locked On date of the Appraisal.
        /// </summary>
        public DateTime? LockedOnDate { get; set; }

        /// <summary>
        /// Lock status for the appraisal
        /// </summary>
        public bool? IsLocked { get; set; }

        /// <summary>
        /// Created On date of the Appraisal.
        /// </summary>
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// Created By user.
        /// </summary>
        public string CreatedBy { get; set; }

        /// <summary>
        /// Approved On date of the Appraisal.
        /// </summary>
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Approved By user.
        /// </summary>
        public string ApprovedBy { get; set; }

        /// <summary>
        /// Shows if the Ashore Authority is Discussed with crew
        /// </summary>
        public string IsDiscussed { get; set; }

        /// <summary>
        /// Show if crew is reemployed
        /// </summary>
        public string IsReEmploy { get; set; }

        /// <summary>
        /// Shows if Appraiser is a Super
        /// </summary>
        public bool IsSuper { get; set; }

        /// <summary>
        /// Super Full Name.
        /// </summary>
        public string SuperFullName { get; set; }

        /// <summary>
        /// Title of the Appraisal Template Used.
        /// </summary>
        public string TemplateDescription { get; set; }

        /// <summary>
        /// This Contract contains training needs details related to appraisal
        /// </summary>
        public CrewAppraisalReviewTrainingNeedsDetail TrainingNeeds { get; set; }

        /// <summary>
        /// This Contract contains Assessment Performance Requirements related to appraisal
        /// </summary>
        public List<CrewAssessmentPerformanceDetail> PerformanceRequirements { get; set; }
    }
}
