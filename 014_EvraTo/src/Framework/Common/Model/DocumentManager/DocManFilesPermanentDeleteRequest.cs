/*
 * Request listing the DmfIds of the files to delete permanently.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocManFilesPermanentDeleteRequest
    {
        public List<string> DmfIds { get; set; }
    }
}
