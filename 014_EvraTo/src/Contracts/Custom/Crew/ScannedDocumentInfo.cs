using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Scanned document info
    /// </summary>
    public class ScannedDocumentInfo
    {
        /// <summary>
        /// get or set
        /// </summary>
        public string ScannedDocumentId { get; set; }

        /// <summary>
        /// link to master record table
        /// </summary>
        public string CrewDocumentId { get; set; }

        /// <summary>
        /// name of the document
        /// </summary>
        public string DocumentName { get; set; }

        /// <summary>
        /// Scan date
        /// </summary>
        public DateTime? ScanDate { get; set; }

        /// <summary>
        /// country of origin
        /// </summary>
        public string CountryCode { get; set; }

        /// <summary>
        /// expiry date of the document
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }
}
