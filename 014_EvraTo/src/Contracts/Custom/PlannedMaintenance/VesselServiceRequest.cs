/*
 * Carries one service entry for an inventory item fitted to a component. It holds the service
 * name, unit and description, the last service date, and receipt details, meaning the date, the
 * port and the certificate flags.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class VesselServiceRequest
    {
        #region Properties

        public string VesselInventoryId { get; set; }
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ServiceName { get; set; }
        public string ServiceUnit { get; set; }
        public string ServiceDescription { get; set; }

        /// <summary>
        /// The dates and certificate flags are nullable, so an unknown value stays null instead of
        /// taking the type's default.
        /// </summary>
        public DateTime? LastServiceDate { get; set; }
        public DateTime? ReceivedDate { get; set; }
        public string ReceivedPort { get; set; }
        public bool? CertificateReceived { get; set; }
        public bool? CertificateRequired { get; set; }
        #endregion Properties
    }
}
