/*
 * Names the service methods a document download can go through. Each EnumValueData name and key
 * repeats the member's own name. The two trailing members share GetCustomCloudDocument's value 1,
 * so all three compare equal, and converting 1 back to a name gives only one of them.
 * PurchasingOrder carries no attribute of its own.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model
{
    public enum DocumentDownloadServiceMethod
    {
        [EnumValueData(Name = "GetInvDocByCoyIdAndVoucher", KeyValue = "GetInvDocByCoyIdAndVoucher")]
        GetInvDocByCoyIdAndVoucher,
        [EnumValueData(Name = "GetCustomCloudDocument", KeyValue = "GetCustomCloudDocument")]
        GetCustomCloudDocument,
        [EnumValueData(Name = "GetPhotograhsToDownload", KeyValue = "GetPhotograhsToDownload")]
        GetPhotograhsToDownload,
        [EnumValueData(Name = "GetInspectionSectionRatingDocumentPaged", KeyValue = "GetInspectionSectionRatingDocumentPaged")]
        GetInspectionSectionRatingDocumentPaged,
        [EnumValueData(Name = "GetCertificateAttachmentDocumentExport", KeyValue = "GetCertificateAttachmentDocumentExport")]
        GetCertificateAttachmentDocumentExport,
        [EnumValueData(Name = "GetCertificateAttachmentDocumentExportMerge", KeyValue = "GetCertificateAttachmentDocumentExportMerge")]
        GetCertificateAttachmentDocumentExportMerge,
        [EnumValueData(Name = "DownloadInspectionAttachment", KeyValue = "DownloadInspectionAttachment")]
        DownloadInspectionAttachment,
        [EnumValueData(Name = "DownloadCashAccountDocByCoyAndVoucher", KeyValue = "DownloadCashAccountDocByCoyAndVoucher")]
        DownloadCashAccountDocByCoyAndVoucher,
        [EnumValueData(Name = "DownloadFromArchivedDocumentService", KeyValue = "DownloadFromArchivedDocumentService")]
        DownloadFromArchivedDocumentService,
        /// <summary>
        /// DownloadFromCloud, at value 9, is the last distinct value; the members after it add no
        /// new ones.
        /// </summary>
        [EnumValueData(Name = "DownloadFromCloud", KeyValue = "DownloadFromCloud")]
        DownloadFromCloud,
        // The purchasing screen's name for the same download of technical (MD and SDoc) cloud
        // documents, with the same data.
        [EnumValueData(Name = "GetCustomCloudDocument", KeyValue = "GetCustomCloudDocument")]
        DownloadExternalVesselsMaterialDeclarationAndSdocDocumentsFromCloud = GetCustomCloudDocument,
        // The order screen's name for the same MD and SDoc download.
        PurchasingOrder = GetCustomCloudDocument
    }
}
