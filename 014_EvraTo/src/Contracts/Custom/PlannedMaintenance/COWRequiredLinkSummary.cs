using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request to COW Requiered Link Summary
    /// </summary>
    public class COWRequiredLinkSummaryRequest
    {
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Plan WO Id
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// Source Id
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// Source History Id
        /// </summary>
        public string SourceHistoryId { get; set; }

        /// <summary>
        /// Source Type Id
        /// </summary>
        public string SourceTypeId { get; set; }
    }

    /// <summary>
    /// Response for of COW Required Link Summary
    /// </summary>
    public class COWRequiredLinkSummaryResponse
    {
        /// <summary>
        /// Whether JSA is required
        /// </summary>
        public bool IsJsaRequired { get; set; }

        /// <summary>
        /// Whether JSA is already mapped
        /// </summary>
        public bool IsJsaMapped { get; set; }

        /// <summary>
        /// Whether HSE is required
        /// </summary>
        public bool IsHseRequired { get; set; }

        /// <summary>
        /// Whether HSE is already mapped
        /// </summary>
        public bool IsHseMapped { get; set; }

        /// <summary>
        /// Whether Permit is required
        /// </summary>
        public bool IsPermitRequired { get; set; }

        /// <summary>
        /// Whether Permit is already mapped
        /// </summary>
        public bool IsPermitMapped { get; set; }

        /// <summary>
        /// Required ePermits
        /// </summary>
        public List<LinkedEPermitMaintainerDetailResponse> RequiredPermits { get; set; }
    }
}
