/*
 * Plain data row for a region: continent id, region id, region name and mapped port count.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class RegionDetails
    {
        public string CountinentId { get; set; }
        public string RegionId { get; set; }
        public string RegionName { get; set; }
        public int MappedPortCount { get; set; }
    }
}
