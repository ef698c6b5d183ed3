/*
 * Folder tree node with an id, a name, a parent link and two optional flags: auto-download and
 * inherit-from-parent.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManFolderTreeNodeResponse
    {
        public string DmId { get; set; }
        public string FolderName { get; set; }
        public bool? IsAutoDownload { get; set; }
        public string ParentId { get; set; }
        public bool? IsInheritFromParent { get; set; }
    }
}
