/*
 * Round report for a hotel job on a vessel: the job, its dates and due interval, and the
 * RoundsWorkOrder entries it covers. Each entry names a component with its maker, model, designer
 * and position. The report and each entry carry their own WorkDoneDate and DueDate, and nothing
 * here keeps them in step.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class RoundReportHotelWorkOrder
    {
        public string VesselId { get; set; }
        public string HjbId { get; set; }
        public string JobName { get; set; }
        public DateTime? WorkDoneDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string DueDateIntervalTypeId { get; set; }
        /// <summary>
        /// Non-nullable, so a missing interval reads 0.
        /// </summary>
        public int DueInterval { get; set; }
        public string DueDateIntervalType { get; set; }
        public string JobType { get; set; }
        /// <summary>
        /// Null until assigned, which is distinct from a round with no entries.
        /// </summary>
        public List<RoundsWorkOrder> WorkOrders { get; set; }
    }
    /// <summary>
    /// One work order within a round, kept in RoundReportHotelWorkOrder.WorkOrders; all of its
    /// members are strings or nullable dates.
    /// </summary>
    public class RoundsWorkOrder
    {
        public string HdwId { get; set; }
        public string HrwId { get; set; }
        public string Remarks { get; set; }
        public string SystemArea { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public DateTime? WorkDoneDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string Maker { get; set; }
        public string Model { get; set; }
        public string Designer { get; set; }
        public string Position { get; set; }
    }
}
