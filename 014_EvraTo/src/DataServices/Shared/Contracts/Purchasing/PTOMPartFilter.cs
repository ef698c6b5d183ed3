/*
 * Search criteria for parts. Each unset criterion is simply null, and the class applies no
 * filtering itself.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class PTOMPartFilter
    {
        public string CategoryId { get; set; }//Part-Category
        public string TypeId { get; set; }
        public string SystemAreaId { get; set; }
        public string PartName { get; set; }
        public string PlateSheetNumber { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string VesselId { get; set; }
        public string Maker { get; set; }
    }
}
