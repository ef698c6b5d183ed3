/*
 * Request for engine logbook documents: a required vessel id plus optional SsmId, EtxId and a
 * nullable date range.
 */
using System;

namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class EngineLogbookDocumentRequest
    {
        public string VesselId { get; set; }
        public string? SsmId { get; set; }
        public string? EtxId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
