using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to fetch uploaded digital verification certificate batches for a vessel with pagination and optional filters.
    /// </summary>
    public class DigitalVerificationUploadedCertificateBatchReq
    {
        public string? menuType { get; set; }
        public string? identifier { get; set; }
        public string? vesId { get; set; }
        /// <summary>
        /// pageNumber and pageSize are non-nullable ints, so leaving them unset sends zero rather
        /// than omitting them.
        /// </summary>
        public int pageNumber { get; set; }
        public int pageSize { get; set; }
        /// <summary>
        /// portId, fromDate and toDate are the optional filters; each stays null when not given.
        /// </summary>
        public string? portId { get; set; }
        public DateTime? fromDate { get; set; }
        public DateTime? toDate { get; set; }
    }
}
