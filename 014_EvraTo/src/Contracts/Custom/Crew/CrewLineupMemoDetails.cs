/*
 * Holds one lineup memo: its id, the owning LineupId, an int comment type, the notes, a cancelled
 * flag and who created it and when.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLineupMemoDetails
    {
        public string LmmId { get; set; }
        public string LineupId { get; set; }
        public int CommentType { get; set; }
        public string Notes { get; set; }
        public bool IsCancelled { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public string CreatedByUsrName { get; set; }
    }
}
