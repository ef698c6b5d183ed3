/*
 * Describes a client update call: API call name, base URI, URL, parameters and whether a token is
 * needed.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class ClientUpdateData
    {
        public string CduApiCall { get; set; }
        public string BaseUri { get; set; }
        public bool CduTokenRequired { get; set; }
        public string CduParameters { get; set; }
        public string URL { get; set; }
    }
}
