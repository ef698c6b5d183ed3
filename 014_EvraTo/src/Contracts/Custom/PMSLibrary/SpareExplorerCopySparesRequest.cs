using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Spare explorer copy spares request model.
    /// </summary>
    public class SpareExplorerCopySparesRequest
    {
        /// <summary>
        /// Gets or sets the component ids.
        /// </summary>
        /// <value>The component ids.</value>
        public List<string> ComponentIds { get; set; }

        /// <summary>
        /// Gets or sets the spare ids.
        /// </summary>
        /// <value>The spare ids.</value>
        public List<string> SpareIds { get; set; }
    }
}
