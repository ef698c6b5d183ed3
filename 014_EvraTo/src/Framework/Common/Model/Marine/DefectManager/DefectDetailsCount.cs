/*
 * Groups eight integer defect tallies into one object. Unlike the dashboard header counters, these
 * are non-nullable and read 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Marine.DefectManager
{
    public class DefectDetailsCount
    {
        public int Critical { get; set; }
        public int AwaitingCoC { get; set; }
        public int Total { get; set; }
        public int CoCDefects { get; set; }
        public int LessThanFourVOI { get; set; }
        public int AwaitingFlag { get; set; }
        public int ApprovedFlag { get; set; }
        public int ActionCount { get; set; }
    }
}
