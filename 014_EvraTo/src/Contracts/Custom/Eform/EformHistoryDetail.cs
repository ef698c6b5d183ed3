/*
 * Holds one e-form history record for a vessel: the form data as a string, completion and send
 * dates, and lock and unlock details.
 */
using System;

namespace EvraTo.Contracts.Custom.Eform
{
    public class EformHistoryDetail
    {
        public string VesId { get; set; }
        public string EfhId { get; set; }
        public string EtpId { get; set; }
        public string KeyName { get; set; }
        public DateTime? DateCompleted { get; set; }
        public DateTime? DateSent { get; set; }
        public string FormData { get; set; }
        /// <summary>
        /// IsLocked and IsDeleted default to false; the lock and unlock user and time fields are
        /// null until set.
        /// </summary>
        public bool IsLocked { get; set; }
        public string LockedByUserId { get; set; }
        public DateTime? LockedOn { get; set; }
        public string UnLockedByUserId { get; set; }
        public DateTime? UnLockedOn { get; set; }
        public bool IsDeleted { get; set; }
        public string MlaIdStatus { get; set; }
    }
}
