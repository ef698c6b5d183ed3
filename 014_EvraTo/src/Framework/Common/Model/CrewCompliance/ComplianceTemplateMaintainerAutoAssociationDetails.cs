using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewCompliance
{
    /// <summary>
    /// Compliance template maintainer auto association details.
    /// </summary>
    public class ComplianceTemplateMaintainerAutoAssociationDetails
    {
        /// <summary>
        /// List of owner ids.
        /// </summary>
        public List<string> VmoIds { get; set; }

        /// <summary>
        /// List of Vessel Types
        /// </summary>
        public List<string> VtyIds { get; set; }

        /// <summary>
        /// Is Vessel Type Id is All.
        /// </summary>
        public bool IsVTYAll { get; set; }

        /// <summary>
        /// Is Owner Id is All.
        /// </summary>
        public bool IsVMOAll { get; set; }
    }
}
