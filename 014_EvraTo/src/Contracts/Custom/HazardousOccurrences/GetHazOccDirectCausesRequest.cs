/*
 * Requests causes for one incident, narrowed by a list of HazOccStatCodes enumeration values.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class GetHazOccDirectCausesRequest
    {
        public string IncidentId { get; set; }

        public List<HazOccStatCodes> LookupCodes { get; set; }
    }
}
