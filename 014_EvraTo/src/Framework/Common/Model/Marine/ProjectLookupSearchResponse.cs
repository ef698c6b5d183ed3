/*
 * Holds one project lookup row of five strings plus TotalRecords, a non-nullable int that reads 0
 * whenever no count is assigned.
 */
namespace EvraTo.Framework.Common.Model.Marine
{
    public class ProjectLookupSearchResponse
    {
        public string ProjectId { get; set; }
        public string Description { get; set; }
        public string ProjectCode { get; set; }
        public string MlaIdCategory { get; set; }
        public int TotalRecords { get; set; }
        public string Category { get; set; }
    }
}
