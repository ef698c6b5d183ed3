/*
 * Requests temporary crew personal details by a list of ids.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class TempCrewPersonalDetailsRequest
    {
        public List<string> TempCrewIDs { get; set; }
    }
}
