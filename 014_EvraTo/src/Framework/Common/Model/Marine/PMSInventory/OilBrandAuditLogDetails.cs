/*
 * Audit log entry for a change to an oil brand, serialized with Newtonsoft.Json under explicit
 * camelCase keys. An entry holds the event type and a description. It also holds old and new
 * values with their matching old and new ids, who made the change, and when it was made.
 */
using Newtonsoft.Json;
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSInventory
{
    public class OilBrandAuditLogDetails
    {
        [JsonProperty("obeId")]
        public string ObeId { get; set; }

        [JsonProperty("grdId")]
        public string GrdId { get; set; }

        [JsonProperty("vlkIdEventType")]
        public string VlkIdEventType { get; set; }

        [JsonProperty("obeDescription")]
        public string ObeDescription { get; set; }

        [JsonProperty("obeOldValue")]
        public string ObeOldValue { get; set; }

        [JsonProperty("obeNewValue")]
        public string ObeNewValue { get; set; }

        [JsonProperty("obeOldId")]
        public string ObeOldId { get; set; }

        [JsonProperty("obeNewId")]
        public string ObeNewId { get; set; }

        [JsonProperty("obeUpdatedBy")]
        public string ObeUpdatedBy { get; set; }

        /// <summary>
        /// Both timestamps are nullable, and null means no value was supplied; the class does not
        /// keep ObeUpdatedOn and ObeUpdatedUTC in step with each other.
        /// </summary>
        [JsonProperty("obeUpdatedOn")]
        public DateTime? ObeUpdatedOn { get; set; }

        [JsonProperty("obeUpdatedUTC")]
        public DateTime? ObeUpdatedUTC { get; set; }

        [JsonProperty("roleIdentifier")]
        public string RoleIdentifier { get; set; }
    }
}
