/*
 * Per-vessel status row for the download manager: vessel identity, where the client is installed,
 * versions, and flags for install, running state and hub contact, all as plain settable
 * properties.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class DownloadManagetVesselsResponse
    {
        public string Ves_Id { get; set; }
        public string Ves_Name { get; set; }
        public string ServerName { get; set; }
        public string ClientInstallMachineName { get; set; }
        public string TechnicalOffice { get; set; }
        public string ShipsureVersion { get; set; }
        /// <summary>
        /// Null when no start or stop time is present; the bools below read false until set.
        /// </summary>
        public DateTime? ClientAppLastStartOrStoppedOn { get; set; }
        public string TransportType { get; set; }
        public bool DownloadManagerApplicationInstalled { get; set; }
        public bool DownloadManagerClientAppRunning { get; set; }
        public bool EverConnectedToHub { get; set; }
        public string DownloadManagerVersion { get; set; }
    }
}
