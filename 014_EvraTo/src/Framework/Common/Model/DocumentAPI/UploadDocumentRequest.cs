/*
 * Bundles one document upload: the file's bytes in DocumentStream, its name, type, title and
 * description, optional issue and expiry dates, and the IsSkipUploadOnCloud flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class UploadDocumentRequest
    {
        public string CompanyId { get; set; }
        public string CompanyVettingTitleId { get; set; }
        public string FileName { get; set; }
        public string DocumentTypeId { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Description { get; set; }
        public string Source { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The whole file is held in memory as one byte array.
        /// </summary>
        public byte[] DocumentStream { get; set; }
        public bool IsSkipUploadOnCloud { get; set; }
        public string RequestSource { get; set; }
    }
}
