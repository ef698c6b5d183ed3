/*
 * Current status snapshot of a MOC, pairing a text description with a MOCStatus enum value, the
 * updating user's display name and role, the update time, an escalation flag and several ids.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    /// <summary>
    /// For MOC Current Status
    /// </summary>
    public class OfficeMocStatusDetail
    {
        public string StatusDescription { get; set; }
        public MOCStatus MOCStatus { get; set; }
        public string UserDisplayName { get; set; }
        public string Role { get; set; }

        /// <summary>
        /// Non-nullable, so an unset time reads as DateTime.MinValue.
        /// </summary>
        public DateTime UpdatedDate { get; set; }

        public bool IsMocEscalated { get; set; }
        public string MelId { get; set; }
        public string MoaId { get; set; }
        public string MaeId { get; set; }
        public string ModId { get; set; }
    }
}
