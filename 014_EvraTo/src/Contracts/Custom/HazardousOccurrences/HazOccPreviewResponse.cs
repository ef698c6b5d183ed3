/*
 * A preview row: an optional report date with status, type and identifier strings.
 */
using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class HazOccPreviewResponse
    {
        public DateTime? ReportDate { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
        public string Identifier { get; set; }
    }
}
