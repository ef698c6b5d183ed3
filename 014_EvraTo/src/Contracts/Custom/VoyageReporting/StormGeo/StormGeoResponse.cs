/*
 * Result of an external event import: success and error texts, data-access log entries and the
 * transformed events as generic integration responses.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.VoyageReporting.StormGeo
{
    public class StormGeoResponse
    {
        public string SuccessMessage { get; set; }
        public string ErrorMessage { get; set; }
        public List<GenericDataAccessLog> DataAccessLogs { get; set; }
        public List<ExternalIntegrationResponse> TransformedStormGeoEvents { get; set; }
    }
}
