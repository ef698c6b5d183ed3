/*
 * Payload for contacting suppliers: target identifiers, copy recipients, notes, and lists of order
 * line and order document ids.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ContactSupplierRequest
    {
        public List<string> Identifiers { get; set; } 
        public List<string> CcRecipients { get; set; }
        public string Notes { get; set; }
        public List<string> OrderLineDocIds { get; set; }
        public List<string> OrderDocuments { get; set; }
    }
}
