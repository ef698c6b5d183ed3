/*
 * One event row for a PosId with its id, short code, description, name and date.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PosSpecificEventListResponse
    {
        public string VesId { get; set; }

        public string PosId { get; set; }

        public string EventId { get; set; }

        public string EventShortCode { get; set; }

        public string EventDesc { get; set; }

        public string EventName { get; set; }

        /// <summary>
        /// Repeated on each row and nullable, so callers take the total from any row and handle
        /// null.
        /// </summary>
        public int? TotalCount { get; set; }

        public DateTime? EventDate { get; set; }
    }
}
