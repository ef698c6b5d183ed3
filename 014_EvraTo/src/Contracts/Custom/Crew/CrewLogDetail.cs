/*
 * Holds one log entry: the event, when and by whom (display name and role), old and new value
 * text, and a description.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewLogDetail
    {
        public string LogId { get; set; }
        public string EventDescription { get; set; }
        /// <summary>
        /// Non-nullable, so an entry built without it reads as DateTime.MinValue.
        /// </summary>
        public DateTime LogDate { get; set; }
        public string UserDisplayName { get; set; }
        public string UserRole { get; set; }
        public string OldValueDescription { get; set; }
        public string NewValueDescription { get; set; }
        public string LogDescription { get; set; }
    }
}
