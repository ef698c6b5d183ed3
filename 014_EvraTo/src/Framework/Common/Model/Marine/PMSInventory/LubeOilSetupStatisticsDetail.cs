/*
 * Counts the records, the grades mapped and the grades still pending in a lube oil setup.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class LubeOilSetupStatisticsDetail
    {
        public int TotalRecordsCount { get; set; }
        public int MappedGradeCount { get; set; }
        public int PendingGradeCount { get; set; }
    }
}
