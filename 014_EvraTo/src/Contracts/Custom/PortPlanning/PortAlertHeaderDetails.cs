/*
 * Alert counts for a port header, split into pending and acknowledged for office and vessel, with
 * nullable last-acknowledged and ETA dates. The counts are independent ints; nothing here makes
 * them add up to TotalAlertCount.
 */
namespace EvraTo.Contracts.Custom.PortPlanning
{
    using System;

    public class PortAlertHeaderDetails
    {
        public int TotalAlertCount { get; set; }

        public int PendingAcknowledgedOfficeCount { get; set; }

        public int PendingAcknowledgedVesselCount { get; set; }

        public int AcknowledgedOfficeCount { get; set; }

        public int AcknowledgedVesselCount { get; set; }

        public Nullable<DateTime> LastAcknowledgedDateVessel { get; set; }

        public Nullable<DateTime> LastAcknowledgedDateOffice { get; set; }

        public Nullable<DateTime> LastETA { get; set; }
    }
}
