/*
 * Holds one audit log row as settable properties with no logic. It carries identifiers, event and
 * status fields, old and new values as strings, who updated the row and in what role, and two
 * update times.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;

    public class DocumentManagerAuditLogResponse
    {
        public string DmlId { get; set; }
        public string VesId { get; set; }
        public string EventId { get; set; }
        public string EventName { get; set; }
        public string TableId { get; set; }
        public string SourceId { get; set; }
        public string Desciption { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string StatusId { get; set; }
        public string StatusName { get; set; }
        public string UpdatedById { get; set; }
        public string UpdatedByName { get; set; }
        /// <summary>
        /// UpdatedOn and UpdatedOnUtc are non-nullable DateTime, so a row that never had them set
        /// holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime UpdatedOn { get; set; }
        public DateTime UpdatedOnUtc { get; set; }
        public string RoleId { get; set; }
        public string RoleName { get; set; }
    }
}
