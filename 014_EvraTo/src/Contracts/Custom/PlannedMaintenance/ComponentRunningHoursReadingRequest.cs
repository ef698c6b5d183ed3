/*
 * Asks for a component's readings as of a work-done date, choosing running hours, revolutions or
 * events.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentRunningHoursReadingRequest
    {
        public string ComponentId { get; set; }
        public DateTime WorkDoneDate { get; set; }
        public bool HasRunningHours { get; set; }
        public bool HasRevolutions { get; set; }
        public bool HasEvents { get; set; }
    }
}
