/*
 * Carries one approve or reject decision for a dispensation; ApprovedOn is nullable, so leaving it
 * unset sends null rather than a default date.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class ApproveRejectCrewDispensationRequest
    {
        public string DispensationId { get; set; }

        public string ApprovedBy { get; set; }

        public DateTime? ApprovedOn { get; set; }

        public string DispensationStatus { get; set; }
    }
}
