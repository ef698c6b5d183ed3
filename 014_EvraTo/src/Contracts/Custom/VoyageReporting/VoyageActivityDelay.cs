/*
 * Holds one delay of a voyage activity. Its length comes both as a nullable TimeSpan and as a
 * nullable decimal, and nothing here keeps the two in step.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The voyage activity delay returned by GetPortCallDelay.
    /// </summary>
    public class VoyageActivityDelay
    {
        public string ActivityDescription { get; set; }
        public DateTime? DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public TimeSpan? DelayDuration { get; set; }
        public string PosId { get; set; }
        public decimal? PsfDelayDuration { get; set; }
    }
}
