/*
 * Describes one crew document by type, number, issued and expiry dates and country id, flagged as
 * synced, primary or deleted; OBCrewListDetail carries a list of these.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class UnsyncCrewDocumentDetail
    {
        public string CrwId { get; set; }
        public string CrwIdTp { get; set; }
        public string VesId { get; set; }
        public string OblIdDocumentType { get; set; }
        public bool IsSycnCrewDocument { get; set; }
        public string DocumentId { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// Issued and expiry dates are nullable, so null stands for no date.
        /// </summary>
        public DateTime? IssuedDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string CntId { get; set; }
        public bool IsPrimaryDocument { get; set; }
        public bool IsDeleted { get; set; }
    }
}
