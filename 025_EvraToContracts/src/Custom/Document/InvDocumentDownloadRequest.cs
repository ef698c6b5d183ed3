/*
 * Identifies an invoice document to download as a WCF message contract, using accounting company,
 * voucher number, document id and category, with body members serialized in Order 1 to 5.
 */
using System.ServiceModel;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Contracts.Custom.Document
{
    [MessageContract]
    public class InvDocumentDownloadRequest
    {
        [MessageBodyMember(Order = 1)]
        public string AccountingCompanyId { get; set; }

        [MessageBodyMember(Order = 2)]
        public string VoucherNumber { get; set; }

        [MessageBodyMember(Order = 3)]
        public string InvoiceDocumentId { get; set; }

        /// <summary>
        /// Here the category is named DocCategory, so its body element name differs from the
        /// DocumentCategory used by the other download requests.
        /// </summary>
        [MessageBodyMember(Order = 4)]
        public DataServices.Shared.Enumerations.Document.DocumentCategory DocCategory { get; set; }

        [MessageBodyMember(Order = 5)]
        public bool ByPassException { get; set; }
    }
}
