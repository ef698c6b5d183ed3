/*
 * Asks for the column headers of a vessel for the listed account type ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBColumnHeaderRequest
    {
        public string VesselId { get; set; }
        public List<string> AccountTypeIds { get; set; }

    }
}
