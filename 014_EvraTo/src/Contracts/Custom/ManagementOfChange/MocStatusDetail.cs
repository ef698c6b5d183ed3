/*
 * Describes one status entry with a description, an enum status, the user and role, the update
 * time, an escalation flag and several ids.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MocStatusDetail
    {
        public string StatusDescription { get; set; }
        /// <summary>
        /// StringEnumConverter writes MOCStatus as the enum member name, not its numeric value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MOCStatus MOCStatus { get; set; }
        public string UserDisplayName { get; set; }
        public string Role { get; set; }
        /// <summary>
        /// UpdatedDate is non-nullable and reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime UpdatedDate { get; set; }
        public bool IsMocEscalated { get; set; }
        public string MelId { get; set; }
        public string MoaId { get; set; }
        public string MaeId { get; set; }
        public string ModId { get; set; }
        public string RoleId { get; set; }
        public string EventDescription { get; set; }
    }
}
