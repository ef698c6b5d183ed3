/*
 * Carries a voyage number together with the vessel's id and name.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class VoyageActivityDetailRequest
    {
        public string VoyNumber { get; set; }
        public string VesId { get; set; }
        public string VesName { get; set; }
    }
}
