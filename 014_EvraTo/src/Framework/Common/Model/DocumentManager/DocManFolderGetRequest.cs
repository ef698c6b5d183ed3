/*
 * Folder fetch request with a rights flag, the folder id and a list of document types used as a
 * filter.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManFolderGetRequest
    {
        public bool HasViewAllFolderRights { get; set; }
        public string FolderId { get; set; }
        public List<string> DocumentTypeList { get; set; }
    }
}
