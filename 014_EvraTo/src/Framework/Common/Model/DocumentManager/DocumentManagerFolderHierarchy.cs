/*
 * Holds one folder's identifier, name and parent identifier; DocumentManagerFolderHierarchyDetail
 * lists these.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerFolderHierarchy
    {
        public string FolderId { get; set; }
        public string FolderName { get; set; }
        public string ParentFolderId { get; set; }
    }
}
