/*
 * Source ID and source reference ID for a hierarchy explorer mapping.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class GetHierarchyExplorerMappingRequest
    {
        public string SourceId { get; set; }
        public string SourceReferenceId { get; set; }
    }
}
