/*
 * Fetches one client's payroll header for a PayId, with flags for posting to accounts and for
 * direct crew clients.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class PayrollClientHeaderRequest
    {
        public string ClientId { get; set; }

        public string PayId { get; set; }

        public bool IsForPostToAccount { get; set; }

        public bool IsDirectCrewClient { get; set; }
    }
}
