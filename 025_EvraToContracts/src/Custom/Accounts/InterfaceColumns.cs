/*
 * Data contract for one column setting: id, CoyID, name, a value with a static flag, and active,
 * travel, MTS and all-company flags.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;
    using EvraTo.DataServices.Shared;

    [DataContract]
    public class InterfaceColumns
    {
        [DataMember]
        public string ID { get; set; }

        [DataMember]
        public string CoyID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsStaticValue { get; set; }

        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsTravelInterface { get; set; }

        /// <summary>
        /// Only IsMTSInterface and IsCommonForAllCoy are nullable; IsTravelInterface reads false
        /// when omitted.
        /// </summary>
        [DataMember]
        public bool? IsMTSInterface { get; set; }

        [DataMember]
        public bool? IsCommonForAllCoy { get; set; }
    }
}
