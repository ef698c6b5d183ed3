/*
 * Holds one search hit: a document EttId, its matched content fragments and an optional score.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class OpenSearchDocumentResponse
    {
        public string EttId { get; set; }

        public List<string> SearchedContent { get; set; }

        public decimal? MatchingScore { get; set; }
    }
}
