/*
 * Holds one notification record with its EnnId and VesId. Port ids sit beside their display-name
 * strings. It also carries certifier names and rank, agency contact data, and a list of
 * AdvancedNotificationWasteDetails rows. There is no logic, so every value is whatever the
 * producer sets.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class AdvancedNotificationDetail
    {
        public string EnnId { get; set; }

        public string VesId { get; set; }

        public string PortToNotifyId { get; set; }

        public string PortToNotify { get; set; }

        public string Location { get; set; }

        /// <summary>
        /// Both times are nullable DateTime, so a missing arrival or departure is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? ArrivalDateTime { get; set; }

        public DateTime? DepartureDateTime { get; set; }

        public string LastPortId { get; set; }

        public string NextPortId { get; set; }

        public string LastDischargePortId { get; set; }

        public string NextDischargePortId { get; set; }

        public DateTime? LastDischargeDatetime { get; set; }

        public string CertifiedById { get; set; }

        public string CertifierFirstName { get; set; }

        public string CertifierLastName { get; set; }

        public string CertifiedByRankDescription { get; set; }

        public string LastPort { get; set; }

        public string NextPort { get; set; }

        public string LastDischargePort { get; set; }

        public string NextDischargePort { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null until assigned and consumers must check before
        /// iterating.
        /// </summary>
        public List<AdvancedNotificationWasteDetails> WasteRecords { get; set; }

        public bool AllWasteDischarged { get; set; }

        public string AgencyId { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from zero days.
        /// </summary>
        public int? NotificationDays { get; set; }

        public string AgencyAddress { get; set; }

        public string AgencyEmail { get; set; }

        public string AgencyName { get; set; }

        public string ApproverComment { get; set; }

        public bool IsAutoApproved { get; set; }
    }
}
