/*
 * Carries search inputs: a list of EttIds, a vessel, text, a folder, a nullable date range, a
 * folder-rights flag, folder and file names and a user.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System;
    using System.Collections.Generic;
    public class SearchedDocumentDetailRequest
    {
        public List<string> EttIds { get; set; }
        public string VesselId { get; set; }
        public string SearchText { get; set; }
        public string FolderId { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// HasViewAllFolderRights is a plain bool here, so leaving it unset sends false.
        /// </summary>
        public bool HasViewAllFolderRights { get; set; }
        public string FolderName { get; set; }
        public string FileName { get; set; }
        public string UserId { get; set; }
    }
}
