/*
 * Result of copying a report definition: the new id and a list of error messages, null unless set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CopyReportDefinitionResponse
    {
        [DataMember]
        public string NewId { get; set; }

        [DataMember]
        public List<string> Errors { get; set; }
    }
}
