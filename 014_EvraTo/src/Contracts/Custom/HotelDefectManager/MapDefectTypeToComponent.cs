/*
 * Links a defect type to a component on a vessel, with the type's display text and a deletion flag
 * that defaults to false.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class MapDefectTypeToComponent
    {
        public string HctId { get; set; }
        public string VesId { get; set; }
        public string PtrId { get; set; }
        public string HdaIdDefectType { get; set; }
        public bool IsDeleted { get; set; }
        public string DefectType { get; set; }
    }
}
