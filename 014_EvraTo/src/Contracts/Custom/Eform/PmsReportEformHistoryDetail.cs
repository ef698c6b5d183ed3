/*
 * Repeats every field of EformHistoryDetail and adds PwhId and WorkOrderId for PMS report use.
 */
using System;

namespace EvraTo.Contracts.Custom.Eform
{
    public class PmsReportEformHistoryDetail
    {
        public string VesId { get; set; }
        public string EfhId { get; set; }
        public string EtpId { get; set; }
        public string KeyName { get; set; }
        public DateTime? DateCompleted { get; set; }
        public DateTime? DateSent { get; set; }
        public string FormData { get; set; }
        public bool IsLocked { get; set; }
        public string LockedByUserId { get; set; }
        public DateTime? LockedOn { get; set; }
        public string UnLockedByUserId { get; set; }
        public DateTime? UnLockedOn { get; set; }
        public bool IsDeleted { get; set; }
        public string MlaIdStatus { get; set; }
        /// <summary>
        /// These two properties are the only ones not on EformHistoryDetail; the two types share no
        /// base class, so a change to a shared field must be made in both.
        /// </summary>
        public string PwhId { get; set; }
        public string WorkOrderId { get; set; }
    }
}
