/*
 * Describes one merged XML record: its identifiers, pay run, company and vessel names, creator,
 * creation time, transaction count and server name.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;

    public class ElectronicPaymentsMergeXMLResponse
    {
        public string EpxId { get; set; }

        public string CoyId { get; set; }

        public string PayRunNumber { get; set; }

        public string CoyName { get; set; }

        public string VesselName { get; set; }

        public string CreatedBy { get; set; }

        /// <summary>
        /// This may stay null when unset, while the int transaction count below defaults to 0.
        /// </summary>
        public Nullable<DateTime> CreatedOn { get; set; }

        public int NoOfTransaction { get; set; }

        public string ServerName { get; set; }
    }
}
