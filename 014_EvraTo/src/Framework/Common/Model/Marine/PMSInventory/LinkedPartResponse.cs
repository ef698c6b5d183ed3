/*
 * Response row for one linked part: VmaId with its source and related primary keys, the vessel,
 * and the part's VivId, name, type, maker reference and part id.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LinkedPartResponse
    {
        public string VmaId { get; set; }
        public string VmaSourcePkId { get; set; }
        public string VmaRelatedPkId { get; set; }
        public string VesselId { get; set; }       
        public string VivId { get; set; }
        public string PartName { get; set; }
        public string PartType { get; set; }
        public string MakerRefNo { get; set; }
        public string PartId { get; set; }
    }
}
