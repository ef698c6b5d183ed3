/*
 * Asks whether any of the given file names already exist under DmId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DuplicateFilesExistsRequest
    {
        public List<string> FileNames { get; set; }
        public string DmId { get; set; }
    }
}
