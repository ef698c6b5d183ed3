/*
 * Saves role mappings for a folder, identified by id and name, with a flag that marks a root
 * folder.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManSubFolderRoleMappingsRequest
    {
        public List<DocumentManagerRoleMappingDetail> RoleMappings { get; set; }
        public string FolderId { get; set; }
        public string FolderName { get; set; }
        public bool IsRootFolder { get; set; }
    }
}
