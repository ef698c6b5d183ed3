/*
 * Filters generic job descriptions by name, type and keyword, with flags for full-text search and
 * the job interval.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericJobDescriptionRequest
    {
        public string JobName { get; set; }
        public bool IsFullTextSearch { get; set; }
        public string JobTypeId { get; set; }
        public string JobDescriptionKeyword { get; set; }
        public bool RequiredJobInterval { get; set; }
    }
}
