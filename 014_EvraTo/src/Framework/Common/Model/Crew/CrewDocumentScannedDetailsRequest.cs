/*
 * Requests scanned documents by a list of matched ids and one EtxId.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CrewDocumentScannedDetailsRequest
    {
        public List<string> MatchedIds { get; set; }
        public string EtxId { get; set; }
    }
}
