/*
 * Scheduler inputs: one pairing of a DcdId with a VesId and an optional due date, and a vessel
 * detail filter with a date range, list filters and flags.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DrillCampaign
{
    public class DrillAndCampaignToMap
    {
        public string? DcdId { get; set; }
        public string? VesId { get; set; }
        public DateTime? DueDate { get; set; }
    }
    public class DrillCampaignVesselDetailFilter
    {
        public string? VesId { get; set; }
        /// <summary>
        /// StartDate and EndDate are non-nullable, so an omitted bound reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public List<string>? GroupList { get; set; }
        public List<string>? CategoryIds { get; set; }
        public bool IsCritical { get; set; }
        public bool IsShowDue { get; set; }
        public bool IsShowOverDue { get; set; }
        public List<string>? TypeList { get; set; }
        public List<string>? StatusList { get; set; }
        public List<string>? ResponsibilityList { get; set; }
        public int InDays { get; set; }
        public string? Title { get; set; }
    }
}
