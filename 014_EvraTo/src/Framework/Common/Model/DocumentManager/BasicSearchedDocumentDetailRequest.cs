/*
 * Paged document search filter. It adds a date window, folder, file, user, vessel and status
 * criteria to the paging fields inherited from BasePagedRequest.
 */
using System;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class BasicSearchedDocumentDetailRequest : BasePagedRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string FolderName { get; set; }
        public string FileName { get; set; }
        public string UserId { get; set; }
        public string VesselId { get; set; }
        public string VlkIdStatus { get; set; }
        /// <summary>
        /// Not nullable, so an unset request sends false.
        /// </summary>
        public bool HasViewAllFolderRights { get; set; }
    }
}
