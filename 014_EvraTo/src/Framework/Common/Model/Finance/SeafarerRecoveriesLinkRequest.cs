using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// SeafarerRecoveriesLinkRequest.
    /// </summary>
    public class SeafarerRecoveriesLinkRequest
    {
        /// <summary>
        /// Gets or sets the InvoiceDetailLineId value.
        /// </summary>
        public string InvoiceDetailLineId { get; set; }

        /// <summary>
        /// Gets or sets the list of SeafarerRecoveryIds.
        /// </summary>
        public List<string> SeafarerRecoveryIds { get; set; }
    }
}
