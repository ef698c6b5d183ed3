/*
 * Carries a document verification tracker request; CdvRequestedOn is nullable, so it may be left
 * unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class DocumentVerificationTrackerRequest
    {
        public string CplId { get; set; }
        public DateTime? CdvRequestedOn { get; set; }
        public string TskId { get; set; }
        public string CdvRemarks { get; set; }
    }
}
