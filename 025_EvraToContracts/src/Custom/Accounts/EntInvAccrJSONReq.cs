/*
 * Holds a single nullable RequestDate, which stays null when the caller sends none.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntInvAccrJSONReq
    {
        [DataMember]
        public DateTime? RequestDate { get; set; }
    }
}
