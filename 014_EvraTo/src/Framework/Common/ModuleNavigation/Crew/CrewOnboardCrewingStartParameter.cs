using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.ModuleNavigation.Crew
{
    /// <summary>
    /// Opens a crew member's on-board screens (appraisals, briefings, training needs, the
    /// mobilisation check list) for one service: the crew, vessel and service, the dates the
    /// user may pick between, and what to do once saved.
    /// </summary>
    public class CrewOnboardCrewingStartParameter
    {
        public string ParentId { get; set; }

        public string CrewId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        /// <summary>
        /// The crew service.
        /// </summary>
        public string SetId { get; set; }

        public int? SasId { get; set; }

        public string PlanningStatusId { get; set; }

        public string ServiceRankShortCode { get; set; }

        public DateTime? ServiceUpdatedOn { get; set; }

        public DateTime? SelectableStartDate { get; set; }

        public DateTime? SelectableEndDate { get; set; }

        public DateTime SignOnDate { get; set; }

        public DateTime SignedOffDate { get; set; }

        public string CahId { get; set; }

        public ApparisalSourceType? ApparisalSourceType { get; set; }

        public string CrewBriefingId { get; set; }

        public string TrainingId { get; set; }

        public bool IsInEditMode { get; set; }

        public bool? IsLastAppraisal { get; set; }

        public bool IsFromPerformance { get; set; }

        public bool IsMobisationActiveCheckList { get; set; }

        public bool IsNavigatedFromCrewListAppraisalReviewScreen { get; set; }

        /// <summary>
        /// Told of the appraisal saved from the appraisal review.
        /// </summary>
        public Action<CrewAppraisalHeader> SaveExecutedFromAppraisalReview { get; set; }

        /// <summary>
        /// Whatever the opening screen hands on to the opened one.
        /// </summary>
        public object SharedObject { get; set; }
    }
}
