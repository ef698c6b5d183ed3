/*
 * Request data contract selecting reports by a company or fleet id, a vessel flag, a
 * ReportMasterType value and a chart id.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Runtime.Serialization;
    using EvraTo.DataServices.Shared;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    [DataContract]
    public class HeaderReportsRequest
    {
        [DataMember]
        public string CoyOrFleetId { get; set; }

        /// <summary>
        /// The member name isVessel stays lowercase on the wire.
        /// </summary>
        [DataMember]
        public bool isVessel { get; set; }

        [DataMember]
        public ReportMasterType MasterReportsType { get; set; }

        [DataMember]
        public string ChartId { get; set; }

        /// <summary>
        /// Three-state: null is distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsFetchForQuarterly { get; set; }
    }
}
