/*
 * Carries a list of folder identifiers, one VesselId, and an IterateSubFolders flag that is false
 * unless set.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using EvraTo.Framework.Common.Model.BaseContracts;
    using System.Collections.Generic;

    public class DocumentManagerSubscribeRequest 
    {
        public List<string> FolderIds { get; set; }
        public string VesselId { get; set; }
        public bool IterateSubFolders { get; set; }
    }
}
