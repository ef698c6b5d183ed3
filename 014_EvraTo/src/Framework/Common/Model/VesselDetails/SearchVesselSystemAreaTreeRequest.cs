/*
 * Holds VesselId and SearchTerm strings with no logic or defaults.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class SearchVesselSystemAreaTreeRequest
    {
        public string VesselId { get; set; }
        public string SearchTerm { get; set; }
    }
}
