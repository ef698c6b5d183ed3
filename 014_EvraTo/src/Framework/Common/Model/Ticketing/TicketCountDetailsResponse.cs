/*
 * Six integer ticket counts: total, overdue, open, assigned to me, unassigned and urgent. Each one
 * is 0 when unset.
 */
namespace EvraTo.Framework.Common.Model.Ticketing
{
    public class TicketCountDetailsResponse
    {
        public int TotalTicketCount { get; set; }

        public int OverdueCount { get; set; }

        public int OpenTicketCount { get; set; }

        public int AssignedToMeTicketCount { get; set; }

        public int UnassignedTicketCount { get; set; }

        public int UrgentTicketCount { get; set; }
    }
}
