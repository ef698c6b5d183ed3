/*
 * Report detail for a reported or scheduled hotel defect work order: job and component, status,
 * remarks, before and after condition, due and work-done dates, a migration flag, an interval
 * type, and lists of symptoms and parts used.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class ReportedScheduledHotelWODetail
    {
        public string HdwId { get; set; }
        public string HrwId { get; set; }
        public string PjlId { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string StatusDescription { get; set; }
        public string StatusShortCode { get; set; }
        public string RemarkAndFinding { get; set; }
        public string BeforeCondition { get; set; }
        public string AfterCondition { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? WorkDoneDate { get; set; }
        /// <summary>
        /// Non-nullable, so it reads false when not set.
        /// </summary>
        public bool IsReportFormMigrationRequired { get; set; }
        public string IntervalTypeId { get; set; }
        /// <summary>
        /// Both lists are null until assigned; PartsUsed uses the same HotelDefectComponentSpares
        /// type as the work order spare lists.
        /// </summary>
        public List<HDMReportWorkOrderSymptom> WorkOrderSymptoms { get; set; }
        public List<HotelDefectComponentSpares> PartsUsed { get; set; }

    }
}
