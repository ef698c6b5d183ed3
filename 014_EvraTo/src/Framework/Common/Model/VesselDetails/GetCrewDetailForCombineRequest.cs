/*
 * Vessel ID and WktId that select crew details for combining.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCrewDetailForCombineRequest
    {
        public string VesselId { get; set; }
        public string WktId { get; set; }
    }
}
