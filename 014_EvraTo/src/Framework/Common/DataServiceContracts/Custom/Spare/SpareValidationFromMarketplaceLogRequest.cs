/*
 * Records, for one vessel and one VivId, whether the spare was validated from the marketplace.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Spare
{
    public class SpareValidationFromMarketplaceLogRequest
    {
        public string VesselId { get; set; }
        public string VivId { get; set; }
        public bool IsValidatedFromMarketPlace { get; set; }
    }
}
