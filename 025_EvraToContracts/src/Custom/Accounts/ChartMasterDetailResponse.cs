/*
 * One chart master detail entry: header and detail ids, account code, description, parent, level,
 * posting value and the chart's description.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ChartMasterDetailResponse
    {
        [DataMember]
        public string CmhId { get; set; }

        [DataMember]
        public string ChartMasterDetailId { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string CmdParent { get; set; }

        [DataMember]
        public int? CmdLevel { get; set; }

        [DataMember]
        public string Posting { get; set; }

        [DataMember]
        public string ChartDescription { get; set; }

        /// <summary>
        /// Nullable bool, so three states can arrive: true, false, or null when not set.
        /// </summary>
        [DataMember]
        public bool? DoesNotExistInChart { get; set; }
    }
}
