/*
 * Combines a payroll period update with per-crew overtime rows, each a
 * CrewTimeAttendanceOTHoursPayrollRequest.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SyncTimeAttendanceOTHoursPayrollRequest
    {
        public PayrollPeriodUpdateRequest PayrollPeriod { get; set; }

        public List<CrewTimeAttendanceOTHoursPayrollRequest> CrewDetails { get; set; }
    }
}
