/*
 * Acknowledgement state for one port alert: nullable last-acknowledged and validity dates for
 * vessel and office, a day count, and alert totals. No value is derived from another, so whoever
 * fills the object sets every field.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;

    public class PortAlertPositionAcknowledgementDetail
    {
        public string PortAlertId { get; set; }

        public Nullable<DateTime> VesselLastAknowledgementDate { get; set; }

        public Nullable<DateTime> VesselValidityDate { get; set; }

        public Nullable<DateTime> OfficeLastAknowledgementDate { get; set; }

        public Nullable<DateTime> OfficeValidityDate { get; set; }

        public int ValidDays { get; set; }

        public int TotalAlerts { get; set; }

        public int PendingAcknowledgementCount { get; set; }

        public int AcknowledgedCount { get; set; }
    }
}
