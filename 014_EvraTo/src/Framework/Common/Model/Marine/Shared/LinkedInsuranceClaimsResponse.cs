/*
 * Holds one claim row: id, number, name and type strings, two optional dates, an optional Cost and
 * an IsDeleted flag that defaults to false.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.Shared
{
    public class LinkedInsuranceClaimsResponse
    {
        public string ClaimId { get; set; }
        public string ClaimNumber { get; set; }
        public string ClaimName { get; set; }
        public string ClaimType { get; set; }
        public DateTime? OpenDate { get; set; }
        public string SystemArea { get; set; }
        public DateTime? ReportDate { get; set; }
        /// <summary>
        /// Nullable decimal, so an unknown cost (null) differs from a cost of 0.
        /// </summary>
        public decimal? Cost { get; set; }
        public string VmaId { get; set; }
        public string VlkId { get; set; }
        public bool IsDeleted { get; set; }
    }
}
