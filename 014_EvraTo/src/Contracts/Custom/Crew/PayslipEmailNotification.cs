/*
 * Holds a crew member's email address and name parts for a payslip notification.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class PayslipEmailNotification
    {
        public string CrewEmailId { get; set; }
        public string CrewForeName { get; set; }
        public string CrewSurName { get; set; }
        public string CrewMiddleName { get; set; }
    }
}
