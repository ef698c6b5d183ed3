/*
 * Carries filters for onboard document details: the SsmIds, SourceIds and DctIds lists (each null
 * until set), a single DctId, and an IsVeselView flag that defaults to false.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Document
{
    public class OnboardDocumentDetailRequest
    {
        public List<string> SsmIds { get; set; }
        public string DctId { get; set; }
        public List<string> SourceIds { get; set; }
        public bool IsVeselView { get; set; }
        public List<string> DctIds { get; set; }
    }
}
