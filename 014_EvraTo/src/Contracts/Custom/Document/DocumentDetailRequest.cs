/*
 * Asks for document details by one SsmId, DctId and source id, or by lists of DctIds, sub-modules
 * and source ids, with a vessel-view flag.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Document
{
    public class DocumentDetailRequest
    {
        //ssmId , dctId , sourceId , isVeselView , dctIds 
        public string SsmId { get; set; }

        public string DctId { get; set; }
        public string SourceId { get; set; }
        public bool IsVeselView { get; set; }

        public List<string> DctIds { get; set; }
		public List<string> SubModules { get; set; }
		public List<string> DocumentSourceIds { get; set; }

	}
}
