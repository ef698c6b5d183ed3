/*
 * Vessel ID and optional search text for a paged list of cargo types.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetCargoTypesForVesselPagedRequest
    {
        public string VesId { get; set; }
        public string SearchText { get; set; }
    }
}
