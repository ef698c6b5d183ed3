/*
 * Names one incident and the HazOccStatCodes lookups to resolve for it; unlike
 * HazOccStatLookupRequest, no string-enum converter is attached to the list.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    public class GetSelectedHazOccCausationRequest
    {
        public string IncidentId { get; set; }
        public List<HazOccStatCodes> LookupCodes { get; set; }
    }
}
