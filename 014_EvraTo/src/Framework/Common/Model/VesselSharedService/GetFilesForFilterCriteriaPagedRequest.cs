/*
 * Pairs a filter criteria string with a vessel id string.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class GetFilesForFilterCriteriaPagedRequest
    {
        public string FilterCriteria { get; set; }
        public string VesselId { get; set; }
    }
}
