/*
 * Holds one audit trail entry of an office HazOcc record. It records who changed which field, the
 * old and new values, the action and type, and the user's role.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccAuditLog
    {
        public string IalId { get; set; }
        /// <summary>
        /// This is non-nullable and reads DateTime.MinValue when unset, while UpdatedUTC may be
        /// null.
        /// </summary>
        public DateTime LogDate { get; set; }
        public string Type { get; set; }
        public string UpdatedBy { get; set; }
        public string UserName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UserRole { get; set; }
        public string FieldName { get; set; }
        public string Action { get; set; }
        public DateTime? UpdatedUTC { get; set; }
        public string EventDescription { get; set; }
    }
}
