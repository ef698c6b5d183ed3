using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Class for request on fetching service notes
    /// </summary>
    public class GetCrewServiceNotesRequest
    {
        /// <summary>
        /// List of service ids for which note needs to be fetched
        /// </summary>
        public List<string> ServiceIds { get; set; }
    }
}
