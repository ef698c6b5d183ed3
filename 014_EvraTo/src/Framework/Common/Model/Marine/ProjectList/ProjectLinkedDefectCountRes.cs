/*
 * Holds defect counts for one project keyed by prjId: a total plus open, reported and closed
 * counts, each 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedDefectCountRes
    {
        public string prjId { get; set; }
        public int totalCount { get; set; }
        public int openDefectCount { get; set; }
        public int reportedDefectCount { get; set; }
        public int closedDefectCount { get; set; }
    }
}
