/*
 * Request with vessel and port-call ids and an optional EOSP date that may be null.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;

    public class PortDefectManagerRequest
    {
        public string Vesselid { get; set; }

        public string PosId { get; set; }

        public DateTime? PosEospDate { get; set; }
    }
}
