/*
 * One update entry whose id travels as a message header and whose remaining fields travel as
 * ordered body members.
 */
using System;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.ShipsureUpdater
{
    [MessageContract]
    public class UpdateDetails
    {
        [MessageHeader]
        public string UpdateVersionId { get; set; }
        /// <summary>
        /// Order fixes each member's position in the body, from 1 for UpdateVersion to 7 for
        /// FileCount, so changing a number changes the wire layout.
        /// </summary>
        [MessageBodyMember(Order = 1)]
        public string UpdateVersion { get; set; }
        [MessageBodyMember(Order = 2)]
        public string UpgradeToVersion { get; set; }
        [MessageBodyMember(Order = 3)]
        public string ClientUpdateFilePath { get; set; }
        [MessageBodyMember(Order = 4)]
        public bool IsFileExist { get; set; }
        [MessageBodyMember(Order = 5)]
        public DateTime UpdateReleaseDate { get; set; }
        [MessageBodyMember(Order = 6)]
        public string UpdateDiscription { get; set; }
        [MessageBodyMember(Order = 7)]
        public int? FileCount { get; set; }
    }
}
