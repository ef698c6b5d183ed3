/*
 * WCF message contract that reports a report-upload result as two headers: an error text and a
 * success flag.
 */
using System.ServiceModel;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class ShipsureReportUploadResponse
    {
        [MessageHeader()]
        public string PrimaryReportError { get; set; }

        [MessageHeader()]
        public bool IsPrimaryReportUploaded { get; set; }
    }
}
