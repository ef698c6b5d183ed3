/*
 * Timesheet entry ID with a payroll-sync flag that may be null.
 */
namespace EvraTo.Framework.Common.Model.CrewAttendance
{
    public class AttendanceSessionTimesheetResponse
    {
        public string AstsId { get; set; }
        public bool? IsSyncedInPayroll { get; set; }
    }
}
