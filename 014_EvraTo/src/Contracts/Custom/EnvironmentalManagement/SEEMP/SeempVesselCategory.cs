/*
 * Links a vessel to a category by ScaId, with the category name and a deletion flag.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempVesselCategory 
    {
        public string SevId { get; set; }
        public string VesId { get; set; }
        public string ScaId { get; set; }
        public string CategoryName { get; set; }
        public bool IsDeleted { get; set; }
    }
}
