/*
 * Holds filter criteria for a hotel defect maintenance history query: a vessel, an optional date
 * window, location and component narrowing, a critical flag, department and status lists, and a
 * child-component switch.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectMaintenanceHistoryRequest
    {
        public string VesselId { get; set; }
        /// <summary>
        /// Either bound may be null; nothing here requires FromDate to come before ToDate.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        
        public string TopSystemAreaId { get; set; }
        
        public string SystemAreaId { get; set; }

        public string ComponentId { get; set; }

        public bool IsCritical { get; set; }
        
        /// <summary>
        /// Both lists are null until set, which is distinct from an empty list.
        /// </summary>
        public List<string> Department { get; set; }
        
        public List<string> Status { get; set; }

        public bool IncludeChildComponents { get; set; }
        
    }
}
