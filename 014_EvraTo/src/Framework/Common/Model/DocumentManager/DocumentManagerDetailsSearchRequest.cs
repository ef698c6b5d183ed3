/*
 * Paged detail search over documents by text, vessel, folder, version status ids, document types
 * and a date window. These filters sit on top of the inherited paging fields.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerDetailsSearchRequest : BasePagedRequest
    {
        public string SearchText { get; set; }
        public string VesselId { get; set; }
        public string FolderId { get; set; }
        public List<string> FileVersionStatusId { get; set; }
        public List<string> DocumentTypeList { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Nullable here, unlike the non-nullable flag on BasicSearchedDocumentDetailRequest.
        /// </summary>
        public bool? HasViewAllFolderRights { get; set; }
    }
}
