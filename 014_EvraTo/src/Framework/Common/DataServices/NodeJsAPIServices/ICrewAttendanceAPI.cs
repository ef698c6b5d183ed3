using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.CrewAttendance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    /// <summary>
    /// CrewAttendanceAPI
    /// </summary>
    public interface ICrewAttendanceAPI
    {
        /// <summary>
        /// GetAttendanceSessionTimesheets
        /// </summary>
        Task<List<AttendanceSessionTimesheetResponse>> GetAttendanceSessionTimesheets(AttendanceSessionTimesheetRequest request, CancellationToken token);

        /// <summary>
        /// GetAttendanceSessionTimesheetDetails
        /// </summary>
        Task<List<AttendanceSessionTimesheetDetailResponse>> GetAttendanceSessionTimesheetDetails(AttendanceSessionTimesheetDetailRequest request, CancellationToken token);
    }
}
