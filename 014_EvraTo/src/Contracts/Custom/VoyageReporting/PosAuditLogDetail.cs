/*
 * One audit log entry for a position record: the event type, a description, old and new values as
 * strings, the user and rank, and local and UTC timestamps.
 */
using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class PosAuditLogDetail
    {
        public string PolId { get; set; }
        public string VesId { get; set; }
        public string EventType { get; set; }
        public string EventTypeId { get; set; }
        public string Description { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
        /// <summary>
        /// Both log dates are non-nullable, so an unset one is DateTime.MinValue; the type does not
        /// tie the two together.
        /// </summary>
        public DateTime LogDateLocal { get; set; }
        public DateTime LogDateUTC { get; set; }
        public string CrwId { get; set; }
        public string CrwIdTp { get; set; }
        public string RnkId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string RecId { get; set; }
    }
}
