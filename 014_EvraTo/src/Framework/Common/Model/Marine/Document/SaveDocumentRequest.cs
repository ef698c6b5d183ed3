/*
 * Wraps a list of DocumentDetail entries to save with two flags, isAuditLog and refetchAfterSave,
 * both false unless set.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Document;

namespace EvraTo.Framework.Common.Model.Marine.Document
{
    public class SaveDocumentRequest
    {
        public List<DocumentDetail> saveObject { get; set; }
        public bool isAuditLog { get; set; }
        public bool refetchAfterSave { get; set; }
    }
}
