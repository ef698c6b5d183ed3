/*
 * Aggregates one appraisal record: scalar fields about the vessel, appraiser, appraisee and form,
 * then a nested vessel header and five child lists. The Comments, TrainingNeeds, JoinningBriefings
 * and Objectives elements use the AppraisalReviewOb detail classes in this namespace, so changing
 * one of those classes changes the shape of this object too. No collection is initialised here, so
 * VesselHeaderDetail and every list are null until the producer assigns them.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class AppraisalReviewObDetail
    {
        public string CahId { get; set; }
        public string AfmId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string AppraiserFullName { get; set; }
        public string AppraiserRankId { get; set; }
        public string AppraiserRankDesc { get; set; }
        public string AppraisalStatus { get; set; }
        public string VersionNumber { get; set; }
        public string FormName { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? ReportDate { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Unlike StartDate, EndDate and ReportDate, this date is plain text, so no date type check
        /// applies to it.
        /// </summary>
        public string ConfirmationDate { get; set; }
        public bool IsSelfAppraisal { get; set; }
        public bool IsConsiderForPromotion { get; set; }
        public string PcnNumber { get; set; }
        public string CrewIdAppraisee { get; set; }
        public string SetIdAppraisee { get; set; }
        public string CrewFullName { get; set; }
        public string CrewRankDesc { get; set; }
        public string CrewStatus { get; set; }
        public int? CrewAge { get; set; }
        public DateTime? CrewDob { get; set; }
        public string CrewSetId { get; set; }
        public string AppraiseeComments { get; set; }
        public AppraisalReviewVesselHeaderDetail VesselHeaderDetail { get; set; }
        public List<AppraisalReviewObSectionDetail> Sections { get; set; }
        public List<AppraisalReviewObCommentDetail> Comments { get; set; }
        public List<AppraisalReviewObTrainingNeedDetail> TrainingNeeds { get; set; }
        public List<AppraisalReviewObJoinningBriefingDetail> JoinningBriefings { get; set; }
        public List<AppraisalReviewObObjectiveDetail> Objectives { get; set; }
    }
}
