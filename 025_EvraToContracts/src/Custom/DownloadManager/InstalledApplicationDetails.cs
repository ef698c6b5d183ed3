/*
 * Data contract naming an installed application by id and name, together with its installed
 * version number held as text.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.DownloadManager
{
    [DataContract]
    public class InstalledApplicationDetails
    {
        [DataMember]
        public string ApplicationId { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        [DataMember]
        public string InstalledVersionNumber { get; set; }
    }
}
