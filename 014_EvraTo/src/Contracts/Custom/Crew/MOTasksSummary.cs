/*
 * Holds task counts as a three by three grid, where the owner, assigned and my cell groups are
 * each split into active, overdue and due. All nine counts are plain ints that default to 0.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOTasksSummary
    {
        public int OwnerActiveTasks { get; set; }
        public int OwnerOverdueTasks { get; set; }
        public int OwnerDueTasks { get; set; }
        public int AssignedActiveTasks { get; set; }
        public int AssignedOverdueTasks { get; set; }
        public int AssignedDueTasks { get; set; }
        public int MyCellActiveTasks { get; set; }
        public int MyCellOverdueTasks { get; set; }
        public int MyCellDueTasks { get; set; }
    }

}
