/*
 * Summary data contract for recharge recovery, holding vessel and company names, keys, an entry
 * date, a total in base currency and a line count.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
  
        [DataContract]
        public class EntityRechargeRecoverySummaryResult
        {
            [DataMember]
            public string VesselName { get; set; }
            [DataMember]
            public string RechargeCompanyId { get; set; }
            [DataMember]
            public string CompanyName { get; set; }
            [DataMember]
            public string AccountingCompanyId { get; set; }
            [DataMember]
            public DateTime? DateEntered { get; set; } 
            /// <summary>
            /// TotalAmountInBase and LineCount are non-nullable, so an empty summary shows 0 for
            /// both rather than null.
            /// </summary>
            [DataMember]
            public decimal TotalAmountInBase { get; set; } 
            [DataMember]
            public int LineCount { get; set; }
        }
    
}
