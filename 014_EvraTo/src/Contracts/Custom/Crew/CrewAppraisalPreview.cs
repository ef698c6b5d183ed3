using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// This Contract is used for fetching appraisal information
    /// </summary>
    public class CrewAppraisalPreview
    {
        /// <summary>
        /// Id of the appraisal details
        /// </summary>
        public string AppraisalId { get; set; }
        /// <summary>
        /// The onboard appraisal id for which this appraisal created for.
        /// </summary>
        public string OnboardAppraisalId { get; set; }
        /// <summary>
        /// Report date of the crew appraisal
        /// </summary>
        public DateTime AppraisalReportDate { get; set; }
        /// <summary>
        /// Name of the Vessel
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Type of the appraisal
        /// </summary>
        public string AppraisalType { get; set; }
        /// <summary>
        /// Short code for the rank
        /// </summary>
        public string RankShortCode { get; set; }
        /// <summary>
        /// Promoted crew description value
        /// </summary>
        public string CrewPromotedDescription { get; set; }
        /// <summary>
        /// Reemployment Description value
        /// </summary>
        public string isCrewReemploy { get; set; }
        /// <summary>
        /// Version of appraisal
        /// </summary>
        public int? AppraisalVersion { get; set; }
        /// <summary>
        /// CM notification on the appraisal date
        /// </summary>
        public DateTime? CMNotified { get; set; }
        /// <summary>
        /// Total count of Exceptional performance
        /// </summary>
        public int? TotalExceptionalRating { get; set; }
        /// <summary>
        /// Total count of Good performance
        /// </summary>
        public int? TotalGoodRating { get; set; }
        /// <summary>
        /// Total count of Satisfactory
        /// </summary>
        public int? TotalSatisfactoryRating { get; set; }
        /// <summary>
        /// Total count of Improvement Needed
        /// </summary>
        public int? TotalImprovementNeededRating { get; set; }
        /// <summary>
        /// Total count of Poor
        /// </summary>
        public int? TotalPoorRating { get; set; }
        /// <summary>
        /// Comments for the appraisal
        /// </summary>
        public string Comments { get; set; }
        /// <summary>
        /// Lock status for the appraisal
        /// </summary>
        public bool? IsLock { get; set; }
        /// <summary>
        /// Status of the appraisal
        /// </summary>
        public string AppraisalStatus { get; set; }
        /// <summary>
        /// Number of attachment for the appraisal
        /// </summary>
        public int? NoOfAttachment { get; set; }
        /// <summary>
        /// Template Id 
        /// </summary>
        public string AppraisalTemplateId { get; set; }
        /// <summary>
        /// RankDescription
        /// </summary>
        public string RankDescription { get; set; }
        /// <summary>
        /// Company Name
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// Name parts of the master are sent separately, so a client that shows a full name has to
        /// join forename, middle name and surname itself, and any of them may be null.
        /// </summary>
        public string MasterForename { get; set; }
        public string MasterSurname { get; set; }
        public string MasterMiddleName { get; set; }
        /// <summary>
        /// Rank Id
        /// </summary>
        public string RankId { get; set; }
        /// <summary>
        /// Crew Id
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        /// Rank order
        /// </summary>
        public decimal? RankSequenceNumber { get; set; }
        /// <summary>
        /// Appraisal created on date
        /// </summary>       
        public DateTime? AppraisalCreatedDate { get; set; }
        /// <summary>
        /// Set by the signed on reviewer
        /// </summary>
        public string ReviewedBy { get; set; }
        /// <summary>
        /// Id of the vessel for this appraisal; it sits alongside VesselName, which carries only
        /// the display name.
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Reason for review
        /// </summary>       
        public string Reason { get; set; }
        /// <summary>
        /// Signed on start date
        /// </summary>       
        public DateTime ReviewedFrom { get; set; }
        /// <summary>
        /// Signed on end date
        /// </summary>        
        public DateTime? ReviewedTo { get; set; }
        /// <summary>
        /// Id of the crew promotion record; it is paired with CrewPromotedDescription, which
        /// carries the text shown to users.
        /// </summary>
        public string CrewPromotedId { get; set; }
        /// <summary>
        /// Id of the appraiser; the appraiser's display name, rank and status are sent in the
        /// Appraiser fields further down.
        /// </summary>
        public string AppraiserId { get; set; }

        /// <summary>
        /// Gets or sets the appraisal source type, such as type public. protected or private
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public ApparisalSourceType? ApparisalSourceType { get; set; }

        /// <summary>
        /// Get or Set the form template associated with this appraisal.
        /// </summary>
        public string AppraisalFormTemplate { get; set; }

        /// <summary>
        /// Onboard appraisal type. It is separate from AppraisalType because OnboardAppraisalId
        /// links this record to an onboard appraisal.
        /// </summary>
        public string OnboardAppraisalType { get; set; }

        /// <summary>
        /// Details of the appraiser for display. AppraiserStatusId is nullable, so it may be absent
        /// when no appraiser status is recorded.
        /// </summary>
        public string AppraiserDisplayName { get; set; }
        public string AppraiserRankShortCode { get; set; }
        public string AppraiserRankDesc { get; set; }
        public int? AppraiserStatusId { get; set; }
    }
}
