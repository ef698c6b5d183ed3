using System;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// Object Used to fetch payroll crew existance.
    /// </summary>
    public class CheckCrewInPayrollRequest
    {
        /// <summary>
        /// Crew Id.
        /// </summary>
        public string Crew_ID { get; set; }

        /// <summary>
        /// Density CLI Id
        /// </summary>
        public string CLI_ID { get; set; }

        /// <summary>
        /// Contract First Signed On Date.
        /// </summary>
        public DateTime FDS { get; set; }
    }
}
