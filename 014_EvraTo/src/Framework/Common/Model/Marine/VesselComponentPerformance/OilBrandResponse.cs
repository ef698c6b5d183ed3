/*
 * Identifies one oil brand by an integer id and a display name.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class OilBrandResponse
    {
        public int BrandId { get; set; }
        public string BrandName { get; set; }
    }
}
