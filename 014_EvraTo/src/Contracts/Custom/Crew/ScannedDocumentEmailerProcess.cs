using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Scanned document emailer process
    /// </summary>
    public class ScannedDocumentEmailerProcess
    {
        /// <summary>
        /// Get or set ShipSureEmail
        /// </summary>
        public ShipSureEmail Email { get; set; }

        /// <summary>
        /// Get or set DocumentRetrievalInfo
        /// </summary>
        public List<DocumentRetrievalInfo> DocumentRetrievalInfo { get; set; }
    }
}
