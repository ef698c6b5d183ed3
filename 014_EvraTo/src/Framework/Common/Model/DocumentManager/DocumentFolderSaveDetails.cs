/*
 * Folder save payload with a name, a source type, a flag for changes affecting subfolders and a
 * list of child DmIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentFolderSaveDetails
    {
        public string DmId { get; set; }
        public bool ChangesAffectInSubFolders { get; set; }
        public string VlkIdSourceType { get; set; }
        public List<string> ChildDmIds { get; set; }
        public string FolderName { get; set; }
    }
}
