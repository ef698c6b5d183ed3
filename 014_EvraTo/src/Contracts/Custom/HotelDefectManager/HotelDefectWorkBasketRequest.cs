/*
 * Holds filter criteria for the hotel defect work basket: vessel, date window, location and
 * component, due, overdue and critical flags, department, priority and status lists, and narrowing
 * by user, rank, responsibility and crew.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWorkBasketRequest
    {
        public string VesselId { get; set; }

        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

        public string TopSystemAreaId { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentId { get; set; }
        /// <summary>
        /// Each bool filter defaults to false when omitted, so an absent flag cannot be told apart
        /// from an explicit false.
        /// </summary>
        public bool IsOverdue { get; set; }
        public bool IsDue { get; set; }
        public bool IsCritical { get; set; }

        public List<string> Department { get; set; }
        public List<string> Priority { get; set; }
        
        public List<string> Status { get; set; }

        /// <summary>
        /// UserId goes with IsAssignedToMe and IsCreatedByMe; those two flags carry no user of
        /// their own.
        /// </summary>
        public string UserId { get; set; }
        public bool IsAssignedToMe { get; set; }
        public bool IsCreatedByMe { get; set; }

        public bool IsTemporaryFixed { get; set; }

        public string RankId { get; set; }

        /// <summary>
        /// This list and CrewIds below are null until set.
        /// </summary>
        public List<string> ResposnibilityIds { get; set; }
        public bool IsUnassigned { get; set; }
        public List<string> CrewIds { get; set; }
    }
}
