/*
 * Summarizes one formal warning; the issued date and attachment count are nullable, so null means
 * not recorded rather than zero.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class FormalWarningSummary
    {
        public string FormalWarningId { get; set; }
        public DateTime? FormalWarningIssuedDate { get; set; }
        public string Description { get; set; }
        public int? NumberOfAttachments { get; set; }
        public string VesselName { get; set; }
        public string VesselId { get; set; }
    }
}
