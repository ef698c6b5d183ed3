/*
 * Row for a pending port-call alert. It names the vessel and PosId, the origin port with its
 * status and location type, and the activity, charter and voyage ids and numbers. Several
 * tri-state flags cover alert, agent and service mapping, along with priority fields.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class PortCallPendingAlertDetail
    {
        public string VesId { get; set; }

        public string PosId { get; set; }

        public DateTime? FromDate { get; set; }

        public string FromPortId { get; set; }

        public string FromStatus { get; set; }

        public string PortLocationTypeName { get; set; }

        public string FromPortName { get; set; }

        public string FromPortCountryCode { get; set; }

        /// <summary>
        /// The three flags here are nullable, so each can be true, false or unknown.
        /// </summary>
        public bool? FromPortAlertAdded { get; set; }

        public string ActivityStatusName { get; set; }

        public string ExternalSourceName { get; set; }

        public string ActivityName { get; set; }

        public string PlaId { get; set; }

        public bool? HasPortAgent { get; set; }

        public bool? PortServiceMapped { get; set; }

        public string ChtId { get; set; }

        public string CharterNo { get; set; }

        public string VoyId { get; set; }

        public string VoyageNo { get; set; }
        /// <summary>
        /// A plain bool, while ActivityPortAlertDetailResponse holds IsAcknowledged as bool?, so
        /// null must be mapped to a value when copying between them.
        /// </summary>
        public bool IsAcknowledged { get; set; }
        /// <summary>
        /// Priority and PriorityId are both strings; this type does not check that they agree.
        /// </summary>
        public string Priority { get; set; }

        public string PriorityId { get; set; }
    }
}
