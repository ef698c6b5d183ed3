/*
 * Result for one document in a multi-document request: its key, whether validation passed, a
 * message and an optional request id.
 */
namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationMultipleDocumentReqResponce
    {     
        public string DocPrimaryKey { get; set; }        
        // Validation properties
        public bool? ValidationSuccess { get; set; }      
        public string ValidationMessage { get; set; }        
        public int? RequestId { get; set; }
    }
}
