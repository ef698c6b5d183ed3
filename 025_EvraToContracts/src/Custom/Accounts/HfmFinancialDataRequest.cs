/*
 * Request data contract filtering by an optional FromDate to ToDate range, a CoyId and an account
 * code; null dates carry no value rather than DateTime.MinValue.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class HfmFinancialDataRequest
    {
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public string CoyId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }
    }
}
