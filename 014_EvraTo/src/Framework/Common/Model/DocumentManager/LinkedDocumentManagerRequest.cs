/*
 * Looks up documents linked to rows of LinkedTable by LinkedPkIds, vessel and association type.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class LinkedDocumentManagerRequest
    {
        public string VesselId { get; set; }
        public string VlkIdAssociationType { get; set; }
        public string LinkedTable { get; set; }
        public List<string> LinkedPkIds { get; set; }
    }
}
