/*
 * Three string ids, VesId, VmaId and VlkId, passed together with no logic.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class DeleteVesModuleAssociationLinkRequest
    {
        public string VesId { get; set; }
        public string VmaId { get; set; }
        public string VlkId { get; set; }
    }
}
