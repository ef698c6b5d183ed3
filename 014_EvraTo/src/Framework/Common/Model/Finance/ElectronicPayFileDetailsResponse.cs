/*
 * Describes one generated electronic pay file with its pay run, generation time, type and status
 * flags.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ElectronicPayFileDetailsResponse
    {
        public string EpxId { get; set; }
        public string PayRunNo { get; set; }
        public DateTime GeneratedOn { get; set; }
        public string FileType { get; set; }
        public bool IsError { get; set; }
        /// <summary>
        /// IsFileDownloaded is nullable, so it can be left unknown, while IsError is a plain bool
        /// that is false unless set.
        /// </summary>
        public bool? IsFileDownloaded { get; set; }
        public string CoyId { get; set; }
        public string ServerName { get; set; }
    }
}
