/*
 * Id and name of one root folder.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class RootDocManFolderDetailResponse
    {
        public string FolderId { get; set; }
        public string FolderName { get; set; }
    }
}
