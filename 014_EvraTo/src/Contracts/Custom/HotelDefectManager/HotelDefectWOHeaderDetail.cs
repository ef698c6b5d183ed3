/*
 * Header summary of a hotel defect work order: name, due date, type and status codes with
 * descriptions, and an optional interval type and value.
 */
using System;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWOHeaderDetail
    {
        public string HdwId { get; set; }
        public string WorkOrderName { get; set; }
        public DateTime? DueDate { get; set; }
        public string TypeShortCode { get; set; }
        public string Type { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string IntervalTypeShortCode { get; set; }
        public string IntervalType { get; set; }
        /// <summary>
        /// Nullable, so null means no interval value, which is distinct from an interval of 0.
        /// </summary>
        public int? IntervalValue { get; set; }
    }
}
