/*
 * Data shapes for vessel risk assessments: a full assessment with hazard and bookmark lists, a
 * bookmark detail, list rows, a filter request, response rows, a count summary, and a work
 * activity. The only reference among the types defined here is from VesselAssessment, which holds
 * lists of HazardsDetail and VesselBookmarkDetail. All members are plain settable properties with
 * no logic.
 */
namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// One assessment with its links, originator, interval and review dates.
    /// </summary>
    public class VesselAssessment
    {
        public string WorkActivityId { get; set; }

        public string VesselId { get; set; }

        public string SystemAreaId { get; set; }

        /// <summary>
        /// Nullable ints, so null marks a missing value, distinct from zero.
        /// </summary>
        public int? RefNo { get; set; }

        public string Originator { get; set; }

        public string ActivityDescription { get; set; }

        public int? Interval { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date becomes DateTime.MinValue rather than null.
        /// </summary>
        public DateTime LastAssessment { get; set; }

        public DateTime NextAssessment { get; set; }

        public bool Active { get; set; }

        public string UpdatedSite { get; set; }

        public bool CRM { get; set; }

        public bool Moc { get; set; }

        public string ReviewTeam { get; set; }

        /// <summary>
        /// Both lists stay null until assigned, so code that iterates them has to check for null
        /// first.
        /// </summary>
        public List<HazardsDetail> VesselAssessmentHazardDetails { get; set; }

        public List<VesselBookmarkDetail> VesselAssessmentBookmarkDetails { get; set; }

        public string RavId { get; set; }
    }

    /// <summary>
    /// One bookmark attached to an assessment; it carries a RavId, as VesselAssessment does.
    /// </summary>
    public class VesselBookmarkDetail
    {
        // Unique ID (primary key) for the bookmark detail record
        public string RvbId { get; set; }

        // Unique ID of the Risk Assessment Vessel that this bookmark belongs to
        public string RavId { get; set; }

        // Unique ID of the Risk Assessment header this bookmark belongs to
        public string RahId { get; set; }

        // Site where the record was added or modified
        public string UpdatedSite { get; set; }

        // Unique ID of the bookmark
        public string BklId { get; set; }

        // Type or category of the bookmark
        public string BklType { get; set; }

        // URL of the linked document (if any)
        public string BklDocumentUrl { get; set; }

        // Bookmark reference number
        public string BklNumber { get; set; }

        // Bookmark title/name
        public string BklTitle { get; set; }

        // Flag indicating if the bookmark detail is deleted (true = deleted)
        public bool RvbDeleted { get; set; }
    }


    /// <summary>
    /// List row for one vessel assessment with hazard and risk figures.
    /// </summary>
    public class VesselRiskAssessmentList
    {
        public string RiskAssessmentVesselId { get; set; }
        /// <summary>
        /// Nullable here, but a plain int in VesselRiskAssessmentResponse.
        /// </summary>
        public int? RiskAssessmentVesseLReference { get; set; }

        public string Originator { get; set; }

        public int HazardNo { get; set; }

        public string WorkActivityDescription { get; set; }

        public string SystemArea { get; set; }

        public DateTime DueDate { get; set; }

        public int RiskCount { get; set; }

        public int MaxResidualRisk { get; set; }

        /// <summary>
        /// A decimal, so the average keeps fractions, whereas VesselRiskAssessmentSummary.Average
        /// is an int.
        /// </summary>
        public decimal AverageResidualRisk { get; set; }
    }

    /// <summary>
    /// Filter for a risk assessment query: vessel ids, an assessment kind serialized by enum name,
    /// a date range, an active flag, a count and an overdue flag.
    /// </summary>
    public class VesselRiskAssessmentRequest
    {
        /// <summary>
        /// A list, so one request can name several vessels; it is null until assigned.
        /// </summary>
        public List<string> VesselId { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public DataServices.Shared.Enumerations.Vessel.RiskAssessment RiskAssessment { get; set; }

        /// <summary>
        /// Non-nullable dates, so a request that leaves them out carries DateTime.MinValue.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public bool ActiveStatus { get; set; }

        public int RACount { get; set; }

        public bool IsOverDue { get; set; }
    }

    /// <summary>
    /// One response row whose reference is a plain int, so a missing value arrives as zero.
    /// </summary>
    public class VesselRiskAssessmentResponse
    {
        public string VesselId { get; set; }

        public string RavId { get; set; }

        public int RiskAssessmentVesseLReference { get; set; }

        public string RiskAssessmentVesselOriginator { get; set; }

        public int ResidualRisk { get; set; }

        public string RiskFactor { get; set; }

        public string Type { get; set; }

        public string SystemAreaId { get; set; }

        public string MainWorkActivity { get; set; }

        public DateTime LastReviewDate { get; set; }

        public DateTime NextReviewDate { get; set; }
    }

    /// <summary>
    /// Summary counts, all plain ints, so unset ones read as zero.
    /// </summary>
    public class VesselRiskAssessmentSummary
    {
        public int OverDue { get; set; }

        public int Void { get; set; }

        public int Total { get; set; }

        public int Average { get; set; }

        public int MediumAndAbove { get; set; }

        public int AdditionalControl { get; set; }

        public int CreatedInLast7Days { get; set; }
    }

    /// <summary>
    /// Minimal work activity record; its Interval is a plain int, whereas VesselAssessment.Interval
    /// is nullable.
    /// </summary>
    public class WorkActivityDetail
    {
        public string ActivityId { get; set; }

        public string ActivityDescription { get; set; }

        public int Interval { get; set; }

        public string SystemAreaId { get; set; }
    }
}
