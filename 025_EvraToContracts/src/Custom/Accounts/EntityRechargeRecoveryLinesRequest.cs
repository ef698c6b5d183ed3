/*
 * Request contract holding three string keys for recharge recovery lines; RechargeCompanyId and
 * RechargeCoyId are separate members.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityRechargeRecoveryLinesRequest
    {
        [DataMember]
        public string SupplierCoy { get; set; }
        [DataMember]
        public string RechargeCompanyId { get; set; }
        [DataMember]
        public string RechargeCoyId { get; set; }
    }
}
