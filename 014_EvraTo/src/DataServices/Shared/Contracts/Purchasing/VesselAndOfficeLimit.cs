/*
 * Vessel, office, three level and client limits as nullable decimals, so an unset limit is null
 * and differs from a limit of 0.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class VesselAndOfficeLimit
    {
        public decimal? VesselLimit { get; set; }
        public decimal? OfficeLimit { get; set; }
        public decimal? Level1Limit { get; set; }
        public decimal? Level2Limit { get; set; }
        public decimal? Level3Limit { get; set; }
        public decimal? ClientLimit { get; set; }
    }
}
