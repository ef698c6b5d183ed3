/*
 * Request with a ChhId, a list of RdhIds, a FleetActive flag and a ReportDefinitionType enum value
 * for ChrType.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class RDCoyRequest
    {
        public string ChhId { get; set; }
        public List<string> RdhIds { get; set; }
        public bool FleetActive { get; set; }
        public ReportDefinitionType ChrType { get; set; }
    }
}
