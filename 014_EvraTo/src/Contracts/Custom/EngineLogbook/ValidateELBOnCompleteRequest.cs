/*
 * Inputs for validating an engine logbook on completion: vessel, log date, vessel tab and
 * parameter ids.
 */
using System;

namespace EvraTo.Contracts.Custom.EngineLogbook
{
    public class ValidateELBOnCompleteRequest
    {
        public string VesselId { get; set; }
        public DateTime? LogDate { get; set; }
        public string VesselTabId { get; set; }
        public string ParameterId { get; set; }
    }
}
