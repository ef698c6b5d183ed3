/*
 * One country-to-warehouse mapping row giving CntWarehouseMapId, the country's id, name, continent
 * and world region, and the warehouse id and name.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CountryWarehouseMappingDetailsResponse
    {
        public string CntWarehouseMapId { get; set; }
        public string CountryId { get; set; }
        public string CountryName { get; set; }
        public string Continent { get; set; }
        public string WorldRegion { get; set; }
        public string WarehouseId { get; set; }
        public string WarehouseName { get; set; }
    }
}
