/*
 * Defines a WCF message contract for a report-download history entry: the file name travels in a
 * SOAP header, while the user, download mode and task id travel in the body.
 */
using System;
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Common
{
    [MessageContract]
    public class ReportDownloadHistoryRequest
    {
        [MessageHeader]
        public string FileName { get; set; }

        [MessageBodyMember(Order = 1)]
        public string DownloadedBy { get; set; }

        [MessageBodyMember]
        public string DownloadMode { get; set; }

        [MessageBodyMember]
        public Guid TaskMessageId { get; set; }
    }
}
