/*
 * Paged request for unread files, with a nullable rights flag and a list of document types to
 * filter by.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.BaseContracts;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerUnreadFilesSearchRequest : BasePagedRequest
    {
        public bool? HasViewAllFolderRights { get; set; }
        public List<string> DocumentTypeList { get; set; }
    }
}
