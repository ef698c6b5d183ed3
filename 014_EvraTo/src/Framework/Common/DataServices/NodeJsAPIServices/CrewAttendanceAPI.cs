/*
 * Client for the crew attendance service, addressed through the CrewAttendanceAPI setting. Each
 * method posts its request model to a v1 route through the inherited PostAsJSon helper and returns
 * the list it produces. The calls share no state here.
 */
using EvraTo.Framework.Common.Services;

using System.Configuration;
using System.Threading.Tasks;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.CrewAttendance;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices
{
    public class CrewAttendanceAPI : WebApiService, ICrewAttendanceAPI
    {
        /// <summary>
        /// When the key is missing, the null from AppSettings is passed to the base as is.
        /// </summary>
        public CrewAttendanceAPI(ILoggerService loggerService, ISecurityService securityService)
            : base(loggerService, securityService, ConfigurationManager.AppSettings["CrewAttendanceAPI"], true)
        { }
        public CrewAttendanceAPI()
        { }

        public async Task<List<AttendanceSessionTimesheetResponse>> GetAttendanceSessionTimesheets(AttendanceSessionTimesheetRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AttendanceSessionTimesheetResponse>, AttendanceSessionTimesheetRequest>("v1/getAttendanceSessionTimesheets", request, token);
        }

        /// <summary>
        /// The route differs from the one above only by the Details suffix, so check that suffix
        /// when editing either path.
        /// </summary>
        public async Task<List<AttendanceSessionTimesheetDetailResponse>> GetAttendanceSessionTimesheetDetails(AttendanceSessionTimesheetDetailRequest request, CancellationToken token)
        {
            return await PostAsJSon<List<AttendanceSessionTimesheetDetailResponse>, AttendanceSessionTimesheetDetailRequest>("v1/getAttendanceSessionTimesheetDetails", request, token);
        }
    }
}
