/*
 * Request contract for accrual order details: a company key, a nullable accrual date that is null
 * when unset, and a received-status flag that defaults to false.
 */
using System;
using System.Runtime.Serialization; 

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityAccrualOrderDetailRequest
    {
        [DataMember]
        public string AccountingCompanyId { get; set; }
        
        [DataMember]
        public DateTime? AccrualDate { get; set; }
        
        [DataMember]
        public bool IsReceivedStatus { get; set; }
    }
}
