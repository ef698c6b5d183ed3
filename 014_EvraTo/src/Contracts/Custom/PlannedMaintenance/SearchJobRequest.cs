/*
 * Carries the filter values for a paged job search, extending BasePagedRequest with vessel, system
 * area, category, name, job type, interval type and requirement criteria.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using EvraTo.Framework.Common.Model.BaseContracts;

    public class SearchJobRequest : BasePagedRequest
    {
        public string TopSystemAreaId { get; set; }

        public string CategoryId { get; set; }

        public string VesselId { get; set; }

        public string JobName { get; set; }

        public bool IsFulltextSearch { get; set; }

        /// <summary>
        /// IsCritical is an int rather than a bool, so it can hold more than two values; it reads 0
        /// when not set.
        /// </summary>
        public int IsCritical { get; set; }

        public bool IsCBM { get; set; }

        public string JobTypeId { get; set; }

        public string JobIntervalTypeId { get; set; }

        /// <summary>
        /// The nullable flags from here down stay null when omitted, unlike IsFulltextSearch and
        /// IsCBM, which read false.
        /// </summary>
        public bool? JsaRequired { get; set; }

        public bool? JobsWithJobSurveyCode { get; set; }

        public bool? ToolsAndJigsRequired { get; set; }

        public bool? CertificationAndTrainingRequired { get; set; }

        public bool? GoThroughControlOfWork { get; set; }

        public string OriginSourceId { get; set; }

        public bool? ExternalContractorRequired { get; set; }
    }
}
