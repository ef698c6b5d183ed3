/*
 * Links a rank to a task with its man hours, cost and currency, plus a deletion flag and a
 * third-party position.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class TaskMappedRanks
    {
        #region Props
        public string TmrId { get; set; }

        public string RnkId { get; set; }

        public string Rank { get; set; }

        public int? ManHours { get; set; }

        public decimal Cost { get; set; }

        public string CurId { get; set; }

        public bool IsDeleted { get; set; }

        public string ThirdPartyPosition { get; set; }
        #endregion
    }
}
