/*
 * Filters for a crew document type search: free search text, two id lists and two flags that
 * narrow the documents returned.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewDocumentTypeRequest
    {
        public string SearchText { get; set; }

        public List<string> CdtIds { get; set; }
        public bool IsCertificateOfCompetency { get; set; }
        public bool FetchOnlyWaiverDocs { get; set; }
        public List<string> DocIds { get; set; }
    }
}
