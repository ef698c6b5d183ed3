/*
 * Collects search inputs as settable properties: text, vessel, folder, document types, a date
 * range, version status identifiers, folder and file names and a user.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;
    using System.Collections.Generic;

    public class DocumentManagerSearchRequest
    {
        public string SearchText { get; set; }
        public string VesselId { get; set; }
        public string FolderId { get; set; }
        public List<string> DocumentTypeList { get; set; }
        /// <summary>
        /// StartDate and EndDate are nullable, so either one can be null on its own.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// HasViewAllFolderRights is bool? here, whereas SearchedDocumentDetailRequest uses a plain
        /// bool under the same name.
        /// </summary>
        public bool? HasViewAllFolderRights { get; set; }
        public List<string> FileVersionStatusId { get; set; }
        public string FolderName { get; set; }
        public string FileName { get; set; }
        public string UserId { get; set; }
    }
}
