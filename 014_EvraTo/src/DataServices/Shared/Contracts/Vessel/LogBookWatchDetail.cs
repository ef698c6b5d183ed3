/*
 * Describes one time slot of an engine log book: its description, the log book id and date, ship
 * and engine room conditions and the creator's name and id.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class LogBookWatchDetail
    {
        public string TimeSlotId { get; set; }
        public string TimeSlotDescription { get; set; }
        public string EngineLogBookId { get; set; }
        public DateTime LogDate { get; set; }
        public string ShipCondition { get; set; }
        public string EngineRoomCondition { get; set; }
        public string LogBookCreatedBy { get; set; }
        public string LogBookCreatedById { get; set; }
    }
}
