/*
 * Request data contract filtering interface columns by a list of CoyIds and optional flags
 * matching those on InterfaceColumns, plus an optional TravelInterfaceOptionsValueType.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    [DataContract]
    public class InterfaceColumnRequest
    {
        [DataMember]
        public List<string> CoyIds { get; set; }

        /// <summary>
        /// Each filter flag is nullable, so null is distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsStatic { get; set; }

        [DataMember]
        public bool? IsTravelInterface { get; set; }

        [DataMember]
        public bool? IsMTSInterface { get; set; }

        [DataMember]
        public bool? IsCommonForAllCoy { get; set; }

        [DataMember]
        public TravelInterfaceOptionsValueType? OptionsValueType { get; set; }
    }
}
