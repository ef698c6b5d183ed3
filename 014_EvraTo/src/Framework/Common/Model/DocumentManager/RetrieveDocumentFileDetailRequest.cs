/*
 * Request over retrievable files, filtered by file types and a nullable date window, with a
 * nullable rights flag. Paging travels in the nested PagedRequest rather than through a base
 * class.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class RetrieveDocumentFileDetailRequest
    {
        #region [public Properties]
        public bool? HasViewAllFolderRights { get; set; }
        public List<string> FileTypes { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public PagedRequest PagedRequest { get; set; }
        #endregion
    }
}
