/*
 * Names folders and files through lists of identifiers, so one request can cover many of each,
 * together with a single ToFolderId.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using System.Collections.Generic;

    public class DocumentManagerFolderFileActionRequest
    {
        public List<string> FolderId { get; set; }
        public List<string> FileId { get; set; }
        public string ToFolderId { get; set; }
    }
}
