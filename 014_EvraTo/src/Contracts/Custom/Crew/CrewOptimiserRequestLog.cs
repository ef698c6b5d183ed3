/*
 * One optimiser request log entry: an id, a non-nullable log date, the event with its description,
 * and the old and new status descriptions of the change.
 */
using System;







namespace EvraTo.Contracts.Custom.Crew

{
    public class CrewOptimiserRequestLog

    {

        public string LogId { get; set; }

        public DateTime LogDate { get; set; }

        public string Event { get; set; }

        public string EventDescription { get; set; }

        public string OldStatusDescription { get; set; }

        public string NewStatusDescription { get; set; }

    }

}
