/*
 * Asks for last reset readings for several PprId values under one PtrId.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentLastResetMeterReadingRequest
    {
        public List<string> PprId { get; set; }
        public string PtrId { get; set; }
    }
}
