/*
 * Request carrying an optional list of crew IDs.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    public class CrewEmploymentTypeDetailRequest
    {
        public List<string>? CrewIds { get; set; }
    }
}
