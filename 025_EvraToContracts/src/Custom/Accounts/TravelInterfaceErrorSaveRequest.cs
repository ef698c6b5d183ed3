/*
 * Pairs a list of record ids with a company given as CmpId, CmpCoyId and CmpName; Ids has no
 * initializer, so it is null unless the sender sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class TravelInterfaceErrorSaveRequest
    {
        [DataMember]
        public List<string> Ids { get; set; }
        [DataMember]
        public string CmpId { get; set; }
        [DataMember]
        public string CmpCoyId { get; set; }
        [DataMember]
        public string CmpName { get; set; }
    }
}
