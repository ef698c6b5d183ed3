/*
 * Records which document was requested, by which id, and when.
 */
using System;

namespace EvraTo.Contracts.Custom.Replication
{
    public class DocumentRequestDetails
    {
        public string DocumentId { get; set; }
        public string RequstedById { get; set; }
        public DateTime RequedsedOn { get; set; }
    }
}
