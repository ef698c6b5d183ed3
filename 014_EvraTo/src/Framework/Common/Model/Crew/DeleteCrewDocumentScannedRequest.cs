/*
 * Request carrying two lists of scanned document ids, one for old-system documents and one for
 * new-system documents.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class DeleteCrewDocumentScannedRequest
    {
        public List<string> OldSystemDocumentId { get; set; }

        public List<string> NewSystemDocumentId { get; set; }
    }
}
