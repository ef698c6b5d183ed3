/*
 * Request shape naming HrpId, CplId and UsrId as strings, plus a list of vessel ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.CrewHOB
{
    public class CrewHobCrewReportRequest
    {
        public string HrpId { get; set; }

        public string CplId { get; set; }

        public string UsrId { get; set; }

        /// <summary>
        /// Nothing here initialises the list, so it stays null if never set.
        /// </summary>
        public List<string> VesselIds { get; set; }
    }
}
