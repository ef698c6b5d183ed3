/*
 * Folder request whose rights flag is nullable, unlike the flag on DocManFolderGetRequest.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManFolderRequest
    {
        public string FolderId { get; set; }
        public bool? HasViewAllFolderRights { get; set; }
    }
}
