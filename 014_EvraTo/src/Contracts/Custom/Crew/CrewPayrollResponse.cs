/*
 * One payroll entry: id, name, client, status text with its id, and currency, all strings.
 */
namespace EvraTo.Contracts.Custom.Crew

{

    public class CrewPayrollResponse

    {

        public string PayId { get; set; }

        public string PayName { get; set; }

        public string ClientName { get; set; }

        public string Status { get; set; }

        public string Currency { get; set; }

        public string StatusId { get; set; }

    }

}
