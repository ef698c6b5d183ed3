/*
 * Processing status of one uploaded file, with its stored file name, creation time, invoice detail
 * id, the uploader's display name and a comment.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class OCRRecoveryFileStatusResponse
    {
        public string CloudDocumentFileName { get; set; }
        public AttachmentProcessStatus Status { get; set; }
        public DateTime CreatedOn { get; set; }
        public string InvoiceDetailId { get; set; }
        public string CreatedByDisplayName { get; set; }
        public string Comment { get; set; }
    }
}
