/*
 * Holds one status-tracker entry for a permit. It carries status id and name, a VesEPermitStatus
 * value, who updated the entry and when, reopen details and the current section, plus a list of
 * EPermitRoleDetail roles.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.EPermitMaintainer;

namespace EvraTo.Framework.Common.Model.Marine.VesselEPermit
{
    public class VesselEPermitStatusTrackerResponse
    {
        public string EphId { set; get; }
        public string VesselId { set; get; }
        public string EpmId { set; get; }
        public string MlaIdStatus { set; get; }
        public string StatusName { set; get; }

        public string UserDisplayName { set; get; }
        public string Role { set; get; }
        public DateTime? UpdatedDate { set; get; }
        /// <summary>
        /// Separate from MlaIdStatus and StatusName; nothing in this type keeps the three in
        /// agreement.
        /// </summary>
        public VesEPermitStatus Status { set; get; }
        public string RoleIdentifier { get; set; }
        public string EalId { set; get; }
        public string EventTypeId { set; get; }

        /// <summary>
        /// Defaults to false and is not tied to the Reopen fields below, which may be set or null
        /// regardless.
        /// </summary>
        public bool IsReopened { set; get; }

        public string ReopenRoleId { set; get; }

        public string ReopenRoleName { set; get; }

        public string ReopenUpdateBy { set; get; }

        public DateTime? ReopenedDate { set; get; }

        public string EspId { set; get; }

        public string MlaIdSection { set; get; }

        public string SectionName { set; get; }

        /// <summary>
        /// Fully qualified even though System.Collections.Generic is imported; the list is null
        /// until assigned.
        /// </summary>
        public System.Collections.Generic.List<EPermitRoleDetail> RolesList { set; get; }

        public bool IsCompleted { set; get; }

        public string EsdId { set; get; }
    }
}
