/*
 * Lists one generator performance entry with the generator's identity fields, the performance date
 * and the start and end times, each nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselComponentPerformance
{
    public class MainGeneratorPerformanceResponse
    {
        public string VmpId { get; set; }
        public string PtrId { get; set; }
        public string VesId { get; set; }
        public string PgrId { get; set; }
        public string GeneratorName { get; set; }
        public string Position { get; set; }
        public string Maker { get; set; }
        public string SerialNumber { get; set; }
        public DateTime? PerformanceDate { get; set; }
        /// <summary>
        /// StartTime and EndTime are stored separately; no duration is derived here.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
