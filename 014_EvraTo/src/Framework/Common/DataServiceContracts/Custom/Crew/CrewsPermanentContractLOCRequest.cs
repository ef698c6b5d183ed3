using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Crew
{
    /// <summary>
    /// Permanent contract length lookup for several crew members at a planned join date.
    /// </summary>
    public class CrewsPermanentContractLOCRequest
    {
        /// <summary>
        /// Gets the Crew Id
        /// </summary>
        public List<string> CrewIds { get; set; }

        /// <summary>
        /// Gets the Crew Plan to Join Date
        /// </summary>
        public DateTime? PlanToJoin { get; set; }
    }
}
