/*
 * Pairs a parent id with a vessel id, both strings.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetDirectoriesForParentPagedRequest
    {
        public string ParentId { get; set; }
        public string VesselId { get; set; }
    }
}
