/*
 * Lists the vessels not mapped to fleet FleetId for client ClientId.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetUnMappedVesselsForClientFltRequest
    {
        public string FleetId { get; set; }
        public string ClientId { get; set; }
    }
}
