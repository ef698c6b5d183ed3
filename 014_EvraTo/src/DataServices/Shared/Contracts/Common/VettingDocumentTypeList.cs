/*
 * One document type with its key and description. The issue and expiry date flags are nullable,
 * but the upload flag is not.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingDocumentTypeList
    {
        public bool? IssueDateRequired { get; set; }
        public bool? ExpiredDateRequired { get; set; }
        public string Description { get; set; }
        public string VDT_ID { get; set; }
        public bool IsDocUploadRequired { get; set; }
    }
}
