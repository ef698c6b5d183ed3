/*
 * An empty request type with no members, so it carries no data.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewAttendance
{
    public class AttendanceSessionTimesheetRequest
    {
    }
}
