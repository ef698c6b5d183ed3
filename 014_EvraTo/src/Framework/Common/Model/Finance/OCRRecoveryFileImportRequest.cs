/*
 * Carries one file for OCR recovery import as a Base64 string, with its name, type, attachment
 * type, uploader, and the invoice and service ids it belongs to.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class OCRRecoveryFileImportRequest
    {
        public string Base64File;
        public string FileName;
        public string FileType;
        public string AttachmentTypeId;
        public string UploadedBy;
        public string InvoiceHeaderId;
        public string InvoiceDetailId;
        public string ServiceTypeId;

    }
}
