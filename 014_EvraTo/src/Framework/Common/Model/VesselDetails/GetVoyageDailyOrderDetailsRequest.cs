/*
 * Holds PosId and VesId strings, both null until assigned.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetVoyageDailyOrderDetailsRequest
    {
        public string PosId { get; set; }

        public string VesId { get; set; }
        
    }
}
