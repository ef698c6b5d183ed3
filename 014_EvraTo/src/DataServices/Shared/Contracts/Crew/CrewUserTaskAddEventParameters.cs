/*
 * Holds the values for recording an event against a user task: the event name, a description, the
 * task ID and who created it when.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    public class CrewUserTaskAddEventParameters
    {
        public string Event { get; set; }
        public string Description { get; set; }
        public string TaskId { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreatedOn { get; set; }
    }
}
