using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    /// <summary>
    /// Crew payroll and vca status request.
    /// </summary>
    public class CrewPayrollVCAStatusRequest
    {
        /// <summary>
        /// CrewIds
        /// </summary>
        public List<string> CrewIds { get; set; }

        /// <summary>
        /// OphId
        /// </summary>
        public string OphId { get; set; }

        /// <summary>
        /// PayId
        /// </summary>
        public string PayId { get; set; }
    }
}
