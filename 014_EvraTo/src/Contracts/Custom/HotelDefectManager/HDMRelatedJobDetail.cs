/*
 * Describes one job entry of the kind HDMReportWorkOrder holds in its RelatedJobs list, combining
 * work order, defect, status and interval fields with no logic.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    using System;

    public class HDMRelatedJobDetail
    {
        public string WorkOrderId { get; set; }

        public string WorkOrderName { get; set; }

        public string DefectId { get; set; }

        public string DefectDescription { get; set; }

        public string JobType { get; set; }

        /// <summary>
        /// DueDate is nullable, so an entry can carry no due date, while Interval is a plain int
        /// that reads 0 when unset.
        /// </summary>
        public DateTime? DueDate { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }

        public int Interval { get; set; }

        public string IntervalType { get; set; }

        public string JobGuidelineText { get; set; }

        public string JobDescription { get; set; }

        public bool ReportFormRequired { get; set; }

        public bool IsJobCompleted { get; set; }
    }
}
