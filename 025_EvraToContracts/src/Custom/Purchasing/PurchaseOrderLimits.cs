/*
 * Groups seven nullable decimal limits for purchase orders; null keeps an unset limit apart from a
 * limit of zero. The class carries no serialization attributes.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class PurchaseOrderLimits
    {
        public decimal? ClientLimit { get; set; }
        public decimal? AuthLevel1 { get; set; }
        public decimal? AuthLevel2 { get; set; }
        public decimal? AuthLevel3 { get; set; }
        public decimal? AuthMinOrderLimit { get; set; }
        public decimal? VesselLimit { get; set; }
        public decimal? OfficeLimit { get; set; }
    }
}
