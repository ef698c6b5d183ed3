using System;

namespace EvraTo.Contracts.Custom.Document
{
    /// <summary>
    /// The onboard document details returned by GetOnboardDocumentsDetails.
    /// </summary>
    public class OnboardDocumentDetails
    {
        public DateTime? CreatedOn { get; set; }
        public string EttId { get; set; }
        public string EtxId { get; set; }
        public bool? IsDeleted { get; set; }
    }
}
