/*
 * Lists vessels unmapped to a technical fleet by fleet, office and a string DepId.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetUnMappedVesselsForTechFleetRequest
    {
        public string FleetId { get; set; }
        public string OfficeId { get; set; }
        public string DepId { get; set; }
    }
}
