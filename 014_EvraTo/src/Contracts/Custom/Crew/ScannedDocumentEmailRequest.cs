using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// class to send scanned Document via email
    /// </summary>
    public class ScannedDocumentEmailRequest
    {
        /// <summary>
        /// seafarer list
        /// </summary>
        public List<string> Identifiers { get; set; }

        /// <summary>
        /// list of recipients
        /// </summary>
        public List<string> Recipients { get; set; }
    }
}
