/*
 * Names the berth, crew and slot records to lock as three id lists, and each list stays null
 * unless assigned.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class OptimisedRecordLockRequest
    {
        public List<string> BerthIds { get; set; }
        public List<string> CrewIds { get; set; }
        public List<string> SlotIds { get; set; }
    }
}
