/*
 * Result of a duplicate-name check: a flag plus a list of DmfFileNames.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DuplicateFileNamesExistsResponse
    {
        public bool FilenameExists { get; set; }
        public List<string> DmfFileNames { get; set; }
    }
}
