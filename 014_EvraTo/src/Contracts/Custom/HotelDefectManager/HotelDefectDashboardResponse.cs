/*
 * Holds one vessel's dashboard figures. The plain int counts read 0 when unset, the nullable
 * counts can be left null, and a per-department breakdown is included.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectDashboardResponse
    {
        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string VesselDescription { get; set; }

        public DateTime? VesselBuiltDate { get; set; }

        public bool IsNextPositionAvailable { get; set; }

        public int DueCount { get; set; }

        public int OverdueCount { get; set; }

        public int CriticalDefectCount { get; set; }

        public int TemporaryFixOpenDefectCount { get; set; }

        /// <summary>
        /// Each HotelDefectDepartment in this list repeats its own VesselId, and the type gives no
        /// total across departments.
        /// </summary>
        public List<HotelDefectDepartment> DepartmentDetail { get; set; }

        public int? OfficeApprovalCount { get; set; }

        public int? VesselApprovalCount { get; set; }

        public int? CalendarJobsRescheduleCount { get; set; }

        public DateTime? CounterLastUpdatedDate { get; set; }
    }

    /// <summary>
    /// Holds a single Count for one department, named by DepartmentShortCode and DepartmentName.
    /// </summary>
    public class HotelDefectDepartment
    {
        public string VesselId { get; set; }

        public string DepartmentShortCode { get; set; }

        public string DepartmentName { get; set; }

        public int Count { get; set; }
    }
}
