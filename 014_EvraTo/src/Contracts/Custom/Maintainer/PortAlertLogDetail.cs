/*
 * Log entry for an action on a port alert, recording who acted, from where, and when in both UTC
 * and local time.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class PortAlertLogDetail
    {
        public string PolId { get; set; }
        public string PlkId { get; set; }
        public string RecId { get; set; }
        public DateTime? LogUTCDate { get; set; }
        public DateTime? LogLocalDate { get; set; }
        public string Action { get; set; }
        public string PoeId { get; set; }
        public string Description { get; set; }
        public string UserId { get; set; }
        public string UserName { get; set; }
        public string UserRoleId { get; set; }
        public string UserRole { get; set; }
        public string AcknowledgedFrom { get; set; }
        /// <summary>
        /// IsFromVessel is non-nullable and starts false, unlike the nullable log dates, which stay
        /// null until set.
        /// </summary>
        public bool IsFromVessel { get; set; }
        public string VesselId { get; set; }
        public string PosId { get; set; }
        public string PalId { get; set; }
    }
}
