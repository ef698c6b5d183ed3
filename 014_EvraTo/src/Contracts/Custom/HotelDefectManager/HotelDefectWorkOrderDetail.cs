/*
 * Detailed view of a hotel defect work order's job: component and job names, criticality,
 * responsibility, due date and interval, descriptions and guidelines, status, and lists of mapped
 * spares, maintenance history and mapped ranks.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWorkOrderDetail
    {
        public string ComponentName { get; set; }
        public string JobName { get; set; }

        public bool IsCritical { get; set; }
        public string ResponsibilityShortCode { get; set; }
        public string ResponsibilityDescription { get; set; }
        public string Type { get; set; }
        public DateTime? DueDate { get; set; }

        public string IntervalType { get; set; }
        /// <summary>
        /// Int32 is the same type as int and is not nullable, so a missing interval reads 0, unlike
        /// the nullable IntervalValue on the header classes.
        /// </summary>
        public Int32 IntervalValue { get; set; }

        public string JobDescription { get; set; }
        public string VesselGuidelines { get; set; }

        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// All three lists are null until assigned.
        /// </summary>
        public List<HDMWorkOrderMappedSpares> RequiredSpares { get; set; }
        public List<HotelDefectWOMaintenanceHistoryDetail> MaintenanceHistoryDetail { get; set; }
        public List<HDMWorkOrderMappedRanks> MappedRanks { get; set; }
        public string GuidelineTemplate { get; set; }

        public string PjlId { get; set; }
    }
}
