/*
 * Result of an external event integration: its events, data-access logs and one message field used
 * for either success or error.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Common;

namespace EvraTo.Contracts.Custom.VoyageReporting.TRES
{
    public class TresIntegrationResponse
    {
        public List<ExternalIntegrationResponse> TresEvents { get; set; }
        public List<GenericDataAccessLog> DataAccessLogs { get; set; }
        public string SuccessOrErrorMessage { get; set; }
    }
}
