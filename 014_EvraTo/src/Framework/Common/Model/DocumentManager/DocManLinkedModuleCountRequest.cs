/*
 * Asks for linked-module counts for the given file ids within a folder.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManLinkedModuleCountRequest
    {
        public List<string> FileIds { get; set; }
        public string FolderId { get; set; }
    }
}
