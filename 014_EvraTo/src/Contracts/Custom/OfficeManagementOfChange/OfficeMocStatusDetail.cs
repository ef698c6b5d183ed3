using System;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    /// <summary>
    /// One entry in a MOC's status history, showing who changed the status, in what role and when.
    /// </summary>
    public class OfficeMocStatusDetail
    {
        public string StatusDescription { get; set; }
        /// <summary>
        /// Serialized as the enum member name, so renaming a member changes what clients receive.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MOCStatus MOCStatus { get; set; }
        public string UserDisplayName { get; set; }
        public string Role { get; set; }
        /// <summary>
        /// Non-nullable, so it reads as DateTime.MinValue when the source has no value.
        /// </summary>
        public DateTime UpdatedDate { get; set; }
        /// <summary>
        /// MOC escalated status
        /// </summary>
        public bool IsMocEscalated { get; set; }
        /// <summary>
        /// Status identifier
        /// </summary>
        public string MelId { get; set; }
        /// <summary>
        /// MOA Id
        /// </summary>
        public string MoaId { get; set; }
        /// <summary>
        /// MAE Id
        /// </summary>
        public string MaeId { get; set; }
        /// <summary>
        /// MOC identifier
        /// </summary>
        public string ModId { get; set; }
    }

}
