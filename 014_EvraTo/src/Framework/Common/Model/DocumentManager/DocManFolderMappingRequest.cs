/*
 * Asks for a folder's mappings and can also ask for the parent's mappings.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManFolderMappingRequest
    {
        public string FolderId { get; set; }
        public bool GetParentMappings { get; set; }
    }
}
