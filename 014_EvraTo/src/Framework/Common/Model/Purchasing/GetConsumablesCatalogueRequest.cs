/*
 * Carries VesselId and ComponentName as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetConsumablesCatalogueRequest
    {
        public string VesselId { get; set; }
        public string ComponentName { get; set; }
    }
}
