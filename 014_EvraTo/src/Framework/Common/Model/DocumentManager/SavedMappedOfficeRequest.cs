/*
 * Saves the offices mapped to DmId as DocumentFolderOfficeResponse rows, with a subfolder flag and
 * child DmIds.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class SavedMappedOfficeRequest
    {
        public string DmId { get; set; }
        public List<DocumentFolderOfficeResponse> MappedOffices { get; set; }
        public bool ChangesAffectInSubFolders { get; set; }
        public List<string> ChildDmIds { get; set; }
    }
}
