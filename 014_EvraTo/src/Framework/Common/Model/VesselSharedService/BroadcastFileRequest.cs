/*
 * Pairs one file header with a string-to-string map named for vessels and connectivity, and a list
 * of office ids.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class BroadcastFileRequest
    {
        public DocManFileHeader File { get; set; }
        public Dictionary<string,string> VesselsAndConnectivity { get; set; }
        public List<string> OfficeIds { get; set; }
    }
  
}
