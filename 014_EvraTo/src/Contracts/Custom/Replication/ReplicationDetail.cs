/*
 * Summarises replication for one site: vessel identity, transport, office and email, the latest
 * data and status package number and date in each direction between vessel and hub, a count of
 * logs not processed, and the profile name and size.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationDetail
    {
        public int SiteReplicationId { get; set; }

        public string VesselId { get; set; }

        public string VesselName { get; set; }

        public string ShortName { get; set; }

        public string TransportType { get; set; }

        public string TechnicalOffice { get; set; }

        public string EmailAddress { get; set; }

        /// <summary>
        /// Package numbers are non-nullable and read 0 when unset, while each paired date is
        /// nullable.
        /// </summary>
        public int VesselToHubDataPackageNo { get; set; }

        public DateTime? VesselToHubDataPackageDate { get; set; }

        public int VesselToHubStatusPackageNo { get; set; }

        public DateTime? VesselToHubStatusPackageDate { get; set; }

        public int HubToVesselDataPackageNo { get; set; }

        public DateTime? HubToVesselDataPackageDate { get; set; }

        public int HubToVesselStatusPackageNo { get; set; }

        public DateTime? HubToVesselStatusPackageDate { get; set; }

        public int? HubToVesselLogsCountNoProcessed { get; set; }

        public string ProfileName { get; set; }

        public int ProfileSize { get; set; }

    }
}
