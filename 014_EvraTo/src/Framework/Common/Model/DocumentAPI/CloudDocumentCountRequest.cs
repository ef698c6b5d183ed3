/*
 * Filter for counting cloud documents: an EtxId, a list of FkMatchedIds and four reference
 * strings, plus vessel, crew, Cmp, Coy and Bud ids, all held as strings.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentAPI
{
    public class CloudDocumentCountRequest
    {
        public string EtxId { set; get; }

        public List<string> FkMatchedIds { set; get; }

        public string EttReference1 { set; get; }

        public string EttReference2 { set; get; }

        public string EttReference3 { set; get; }

        public string EttReference4 { set; get; }

        public string VesId { set; get; }

        public string CrewId { set; get; }

        public string CmpId { set; get; }

        public string CoyId { set; get; }

        public string BudId { set; get; }
    }
}
