/*
 * Carries a vessel's compliance setup: its ids and text, a tonnage flag, two optional notification
 * values, mapped templates and excluded rank ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class ComplianceVesselDetailResponse
    {
        public long VesselSetupId { get; set; }

        public string VesselId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Notes { get; set; }

        public bool IsOver500GT { get; set; }

        public int? LmsNotification1 { get; set; }

        public int? LmsNotification2 { get; set; }

        /// <summary>
        /// Each entry is a TemplateSummaryResponse, so it carries core, auto-assign, active and
        /// exclusion fields.
        /// </summary>
        public List<TemplateSummaryResponse> MappedTemplates { get; set; }
        public List<string> ExcludedRankIds {  get; set; }
    }
}
