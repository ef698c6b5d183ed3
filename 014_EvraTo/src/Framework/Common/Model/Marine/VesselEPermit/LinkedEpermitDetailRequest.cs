/*
 * Holds a VesselId, a VlkIdAssociationType, a LinkedTable name and a LinkedPkId, all strings that
 * start null.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class LinkedEpermitDetailRequest
    {
        public string VesselId { set; get; }
        public string VlkIdAssociationType { set; get; }
        public string LinkedTable { set; get; }
        public string LinkedPkId { set; get; }
    }
}
