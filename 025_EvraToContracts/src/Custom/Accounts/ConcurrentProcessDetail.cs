/*
 * Plain class without DataContract attributes, recording a company id, an identifier, a user name
 * and a request time.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ConcurrentProcessDetail
    {
        public string CoyId { get; set; }
        public string Identifier { get; set; }
        public string UserName { get; set; }
        public DateTime RequestTime { get; set; }
    }
}
