/*
 * One record per CsmId with crew, vessel, a non-nullable date, and observation and action text.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class UnsafeMomentDetail
    {
        public string CsmId { get; set; }
        public string CrewId { get; set; }
        public string VesId { get; set; }
        public DateTime CsmDate { get; set; }
        public string ObservationDescription { get; set; }
        public string ActionDescription { get; set; }
    }
}
