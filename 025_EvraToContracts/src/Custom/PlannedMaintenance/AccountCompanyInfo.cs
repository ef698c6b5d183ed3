/*
 * Carries an accounting company's id, its currency codes and a vessel auxiliary code as a data
 * contract, with each member serialized under its property name.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    [DataContract]
    public class AccountCompanyInfo
    {
        [DataMember]
        public string COY_ID { get; set; }

        [DataMember]
        public string CUR_ID { get; set; }

        [DataMember]
        public string VesselAuxCode { get; set; }

        [DataMember]
        public string Coy_Local_CUR_ID { get; set; }
    }
}
