/*
 * Describes one past work order. It holds the job and component, due and reported dates, and
 * interval, status and responsibility, mostly as id, short code and text. It also holds meter and
 * counter readings before, at and after the report, each one nullable.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RecentWorkOrderHistoryResponse
    {
        public string PwhId { get; set; }

        public string PwoId { get; set; }

        public string PstId { get; set; }

        public string JobTypeId { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobTypeDescription { get; set; }

        public DateTime? DueDate { get; set; }

        public DateTime? ReportWorkDoneDate { get; set; }

        public string PtrId { get; set; }

        public string ComponentName { get; set; }

        public string JobName { get; set; }

        public string IntervalTypeId { get; set; }

        public int? IntervalValue { get; set; }

        public string IntervalTypeShortCode { get; set; }

        public string IntervalType { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }

        public string ResponsibilityShortCode { get; set; }

        public string Responsibility { get; set; }

        /// <summary>
        /// A nullable int, so a missing value stays null rather than 0.
        /// </summary>
        public int? LeftHours { get; set; }

        /// <summary>
        /// Previous and next readings each come as a date, a meter reading and a counter reading.
        /// All of them are nullable.
        /// </summary>
        public DateTime? PreviousCounterReadingDate { get; set; }

        public int? PreviousMeterCounterReading { get; set; }

        public int? PreviousCounterReading { get; set; }

        public int? ReportedCounterReading { get; set; }

        public DateTime? NextCounterReadingDate { get; set; }

        public int? NextMeterCounterReading { get; set; }

        public int? NextCounterReading { get; set; }

        /// <summary>
        /// Interval text is split by kind (calendar, running hours, revolutions and events) and
        /// stored as strings, alongside the numeric IntervalValue above.
        /// </summary>
        public string JobIntervalType { get; set; }

        public string CalendarInterval { get; set; }

        public string RunningHoursInterval { get; set; }

        public string RevolutionsInterval { get; set; }

        public string EventsInterval { get; set; }

        public string WorkOrderIndicationTypeId { get; set; }

        public int? ReportedMeterReading { get; set; }
    }
}
