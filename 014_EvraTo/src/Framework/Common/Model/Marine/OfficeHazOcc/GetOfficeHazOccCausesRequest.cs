/*
 * Asks for the causes of one incident, filtered by a list of lookup codes, using camelCase
 * property names.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class GetOfficeHazOccCausesRequest
    {
        public string incidentId { get; set; }
        public List<string> lookupCodes { get; set; }
    }
}
