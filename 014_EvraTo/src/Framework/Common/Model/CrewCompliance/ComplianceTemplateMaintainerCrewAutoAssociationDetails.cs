using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Compliance template maintainer crew auto association details class.
    /// </summary>
    public class ComplianceTemplateMaintainerCrewAutoAssociationDetails
    {
        /// <summary>
        /// List of owner ids.
        /// </summary>
        public List<string> OwnerIds { get; set; }

        /// <summary>
        /// List of owner ranks.
        /// </summary>
        public List<string> RankIds { get; set; }

        /// <summary>
        /// Is Owner Id is All.
        /// </summary>
        public bool IsOwnerAll { get; set; }

        /// <summary>
        /// Is Rank Id is All.
        /// </summary>
        public bool IsRankAll { get; set; }
    }
}
