/*
 * Pairs a pay period's from and to dates with the crew timesheet tracker rows to validate in that
 * range.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.ZENNOZA;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewTimeSheetTrackerValidationRequest
    {
        public DateTime PeriodFromDate { get; set; }

        public DateTime PeriodToDate { get; set; }

        public List<CrewTimesheetTrackerDetails> CrewTimesheetTrackerDetails { get; set; }
    }
}
