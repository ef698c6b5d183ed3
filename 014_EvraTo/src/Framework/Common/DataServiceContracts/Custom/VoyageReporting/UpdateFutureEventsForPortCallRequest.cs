/*
 * Asks to update future events for a port call, identified by vessel, PosId, PsfId and PpfId,
 * starting from a nullable date.
 */
using System;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.VoyageReporting
{
    public class UpdateFutureEventsForPortCallRequest
    {
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string PsfId { get; set; }
        public string PpfId { get; set; }
        public DateTime? FromDate { get; set; }
    }
}
