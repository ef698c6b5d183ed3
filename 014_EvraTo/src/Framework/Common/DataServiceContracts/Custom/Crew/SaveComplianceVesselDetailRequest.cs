using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Saves a vessel's compliance setup. VesselId starts empty, not null. A null VesselSetupId
    /// leaves the setup id unset.
    /// </summary>
    public class SaveComplianceVesselDetailRequest
    {
        /// <summary>
        /// Gets setup id of vessel
        /// </summary>
        public long? VesselSetupId { get; set; }

        /// <summary>
        /// Gets id of vessel
        /// </summary>
        public string VesselId { get; set; } = string.Empty;

        /// <summary>
        /// Gets name of vessel
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets description of vessel
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets notes for a vessel
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Gets value if vessel is over 500 gt
        /// </summary>
        public bool IsOver500GT { get; set; }

        /// <summary>
        /// Gets number of days for document expiry first notification
        /// </summary>
        public int? LmsNotification1 { get; set; }

        /// <summary>
        /// Gets number of days for document expiry second notification
        /// </summary>
        public int? LmsNotification2 { get; set; }

        /// <summary>
        /// Gets a list of templates mapped to the vessel
        /// </summary>
        public List<SaveVesselTemplateRequest> MappedTemplates { get; set; }
        /// <summary>
        /// Gets a list of Ranks Excluded from the Global Screen for the vessel
        /// </summary>
        public List<string> ExcludedRankIds { get; set; }
    }
}
