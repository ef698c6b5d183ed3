/*
 * Lists one generator performance trial with its identifiers, trial date, generator details and
 * place. All fields are plain auto-properties, and TrialDate is null when not given.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class MainGeneratorPerformanceTrialResponse
    {
        public string VptId { get; set; }
        public string PtrId { get; set; }
        public string VesId { get; set; }
        public string PgrId { get; set; }
        public DateTime? TrialDate { get; set; }
        public string Generator { get; set; }
        public string Position { get; set; }
        public string Maker { get; set; }
        public string SerialNumber { get; set; }
        public string Place { get; set; }
    }
}
