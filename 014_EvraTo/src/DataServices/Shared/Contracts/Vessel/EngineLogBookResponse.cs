/*
 * Returns the id, time slot, condition ids, submitted and completed flags and log date of one
 * engine log book.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class EngineLogBookResponse
    {
        public string ElbId { get; set; }
        public string TimeSlotId { get; set; }
        public string VesselConditionId { get; set; }
        public string EngineRoomConditionId { get; set; }
        /// <summary>
        /// Both flags read false when not supplied.
        /// </summary>
        public bool IsSubmitted { get; set; }
        public bool IsCompleted { get; set; }
        public DateTime LogDate { get; set; }
    }
}
