/*
 * Ticket count filter: lists of vessel, priority, status and type ids, plus six bool switches that
 * all default to false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Ticketing
{
    public class TicketCountDetailRequest
    {
        public List<string> VesselIds { get; set; }

        public List<string> PriorityIds { get; set; }

        public List<string> StatusIds { get; set; }

        public List<string> TicketTypeIds { get; set; }

        public bool ShowOverdue { get; set; }

        public bool AssignedToMe { get; set; }

        public bool ShowOpen { get; set; }

        public bool UnAssigned { get; set; }

        public bool ShowUrgent { get; set; }

        /// <summary>
        /// This type does not stop several switches from being true at once.
        /// </summary>
        public bool ShowAll { get; set; }
    }
}
