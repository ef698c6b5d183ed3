/*
 * Pairs a folder id with a vessel id, both strings.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetDocManFileDetailsPagedRequest
    {
        public string FolderId { get; set; }
        public string VesselId { get; set; }
    }
}
