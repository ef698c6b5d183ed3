/*
 * Vessel ID and an IMO number string, used to test whether that IMO number already exists.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class CheckVesselImoExistsRequest
    {
        public string VesselId { get; set; }
        public string VesselImoNumber { get; set; }
    }
}
