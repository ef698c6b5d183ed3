/*
 * Returns whether a statement group call succeeded, with a message and a statement id; IsSuccess
 * is false unless it is explicitly set.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class StatementGroupResponse
    {
        [DataMember]
        public bool IsSuccess
        {
            get;
            set;
        }
        [DataMember]
        public string Message
        {
            get;
            set;
        }
        [DataMember]
        public string StatementId
        {
            get;
            set;
        }
    }
}
