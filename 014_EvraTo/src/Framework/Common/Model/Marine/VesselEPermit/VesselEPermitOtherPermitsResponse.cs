/*
 * Holds one linked-item row. It has a VlkId with name, description and SortIndex, and a VmaId with
 * source, related-to and their key ids. It also holds a VlkIdAssociationType and a VmaDeleted
 * flag. SortIndex defaults to 0 and VmaDeleted to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitOtherPermitsResponse
    {
        public string VesselId { set; get; }
        public string VlkId { set; get; }
        public string VlkName { set; get; }
        public string VlkDescription { set; get; }
        public int SortIndex { set; get; }
        public string VmaId { set; get; }
        public string VmaSource { set; get; }
        public string VmaRelatedTo { set; get; }
        public string VmaSourcePkId { set; get; }
        public string VmaRelatedPkId { set; get; }
        public string VlkIdAssociationType { set; get; }
        public bool VmaDeleted { set; get; }

    }
}
