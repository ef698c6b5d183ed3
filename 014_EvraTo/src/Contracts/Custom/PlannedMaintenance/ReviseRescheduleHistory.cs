/*
 * One history entry: an id, a comment text, and who made the update and when.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReviseRescheduleHistory
    {
        public string PorId { get; set; }

        public string RevisitComment { get; set; }

        public string UpdatedBy { get; set; }

        /// <summary>
        /// This is not nullable, so it reads DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime UpdatedDate { get; set; }


    }
}
