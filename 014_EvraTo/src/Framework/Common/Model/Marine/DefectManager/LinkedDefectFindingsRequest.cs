/*
 * Requests findings linked to a vessel, filtered by association type and a related item given as
 * both an id and a name.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class LinkedDefectFindingsRequest
    {
        public string VesselId { get; set; }
        public string VlkAssociationType { get; set; }
        public string RelatedToId { get; set; }
        public string RelatedTo { get; set; }
    }
}
