/*
 * Request payload carrying a single FleetId string and no logic.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetVesselChartInfoByFleetRequest
    {
        public string FleetId { get; set; }
    }
}
