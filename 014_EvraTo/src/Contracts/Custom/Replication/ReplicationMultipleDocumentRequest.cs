/*
 * Asks for several documents by primary key in one call for a given user and vessel.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Replication
{
    public class ReplicationMultipleDocumentRequest
    {        
        public string UserId { get; set; }        
        public string VesselId { get; set; }        
        public List<string> DocPrimaryKey { get; set; }
    }
}
