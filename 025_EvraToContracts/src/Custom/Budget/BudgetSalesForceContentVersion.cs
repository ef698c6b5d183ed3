/*
 * Data contract for the fields of a content version: the parent document id, a reason for change,
 * the client path and a title, all plain strings.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetSalesForceContentVersion
    {
        [DataMember]
        public string ContentDocumentId { get; set; }
        [DataMember]
        public string ReasonForChange { get; set; }
        [DataMember]
        public string PathOnClient { get; set; }
        [DataMember]
        public string Title { get; set; }
        public BudgetSalesForceContentVersion() { }
    }
}
