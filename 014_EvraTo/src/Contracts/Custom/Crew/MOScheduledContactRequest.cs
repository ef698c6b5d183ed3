/*
 * Filters scheduled contacts by due bucket, crew pool, supply office, planning cell and the
 * IsMyContacts flag; the due id is a decimal, not a string.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOScheduledContactRequest
    {
        public decimal ScheduleContactDueId { get; set; }
        public string CrewPoolId { get; set; }
        public string SupplyOfficeId { get; set; }
        public string PlanningCellId { get; set; }
        public bool IsMyContacts { get; set; }
    }
}
