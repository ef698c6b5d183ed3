/*
 * Holds the remarks entered for one engine log book time slot: chief engineer, testing and general
 * remarks, ship and engine room conditions, the log date and who created the entry.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class EngineLogBookRemark
    {
        public string LogBookRemarkId { get; set; }
        public string LogBookId { get; set; }
        public string TimeSlotDisplayText { get; set; }
        public string ChiefEngineerRemarks { get; set; }
        public string TestingRemarks { get; set; }
        public string Remarks { get; set; }
        public string LogBookCreatedBy { get; set; }
        public string TimeSlotId { get; set; }
        public DateTime? LogDate { get; set; }
        /// <summary>
        /// The chief engineer's name is given both as separate parts and as a ready display name.
        /// </summary>
        public string ChiefEngineerSurname { get; set; }
        public string ChiefEngineerMiddlename { get; set; }
        public string ChiefEngineerForename { get; set; }
        public string LogBookCreatedById { get; set; }
        public string EngineRoomCondition { get; set; }
        public string ShipCondition { get; set; }
        public string ChiefEnggDisplayName { get; set; }
    }
}
