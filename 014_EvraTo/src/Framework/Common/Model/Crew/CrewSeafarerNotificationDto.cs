/*
 * Holds one notification entry: its id, an optional timestamp and a status name.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewSeafarerNotificationDto
    {
        public string Id { get; set; }
        public DateTime? TimeStamp { get; set; }
        public string StatusName { get; set; }
    }
}
