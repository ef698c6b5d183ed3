/*
 * One onboard appraisal. It links a vessel, an appraiser and the appraisee's rank, and gives the
 * status as id, description and short code. It also holds the reason and type, the period, report,
 * review and sign-on/off dates, and reviewer comments. Six integer counts, Unacceptable through
 * Outstanding, carry the tally of ratings, and the source type travels as an enum name. Nullable
 * dates and flags let a partly completed appraisal be sent without placeholder values.
 */
using System;





using Newtonsoft.Json;

using EvraTo.DataServices.Shared.Enumerations.Vessel;



namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewOnboardAppraisalDetail

    {

        /// <summary>
        /// The misspellings here and in AppraiserMiddelName and ApparisalSourceType are also the
        /// JSON names. Renaming any of them changes the serialized payload.
        /// </summary>
        public string CrewOnboradAppraisalId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string AppraiserId { get; set; }

        public string AppraiserFirstName { get; set; }

        public string AppraiserMiddelName { get; set; }

        public string AppraiserLastName { get; set; }

        public string AppraiserRankId { get; set; }

        public string AppraiserRankDescription { get; set; }

        public string AppraiserRankShortCode { get; set; }

        public string AppraiseeRankId { get; set; }

        public string AppraiseeRankDescription { get; set; }

        public string AppraiseeRankShortCode { get; set; }

        public string AppraisalStatusId { get; set; }

        public string AppraisalStatus { get; set; }

        public string AppraisalStatusShortCode { get; set; }

        public string AppraisalReasonDescription{ get; set; }

        public string AppraisalType { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public DateTime? ReportDate { get; set; }

        public DateTime? ReviewedOnDate { get; set; }

        public string ReviewedBy { get; set; }

        public string ReviewerComments { get; set; }

        public DateTime? SignOnDate { get; set; }

        public DateTime? SignOffDate { get; set; }

        public string SetId { get; set; }

        public int ServiceActiveStatusId { get; set; }

        /// <summary>
        /// The property has the same name as its enum type. StringEnumConverter writes the member
        /// name, and null stays null.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ApparisalSourceType? ApparisalSourceType { get; set; }

        public bool? IsPreferredForPromotion { get; set; }
        public string CreatedBy { get; set; }

        public string AppraisalTypeId { get; set; }

        public string AppraisalTypeDesc { get; set; }

        /// <summary>
        /// The six counts are plain ints, so each is 0 when not supplied rather than missing.
        /// </summary>
        public int UnacceptableCount { get; set; }

        public int UnsatisfactoryCount { get; set; }

        public int CapableCount { get; set; }

        public int ProficientCount { get; set; }

        public int ExcellentCount { get; set; }

        public int OutstandingCount { get; set; }

        public string CommentsToAssessment { get; set; }

        public string SuperintendentName { get; set; }



    }

}
