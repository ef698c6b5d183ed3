/*
 * Request carrying two string ID lists, AstsIds and SetIds, for timesheet detail lookups; either
 * list stays null unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewAttendance
{
    public class AttendanceSessionTimesheetDetailRequest
    {
        /// <summary>
        /// AstsIds
        /// </summary>
        public List<string> AstsIds { get; set; }
        /// <summary>
        /// SetIds
        /// </summary>
        public List<string> SetIds { get; set; }
    }
}
