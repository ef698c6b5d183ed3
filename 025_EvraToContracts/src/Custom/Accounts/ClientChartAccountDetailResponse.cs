/*
 * Client chart account entry with ids, description and posting, plus a display string built from
 * the account id and description.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ClientChartAccountDetailResponse
    {
        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string ClientChartDescription { get; set; }

        [DataMember]
        public string ClientChartPosting { get; set; }

        [DataMember]
        public string ClientChartHeaderId { get; set; }

        [DataMember]
        public string ClientChartParentId { get; set; }

        [DataMember]
        public string ClientChartDetailId { get; set; }

        /// <summary>
        /// Computed and not a DataMember, so it is not serialized; joins the two with " - " only
        /// when both are non-empty, e.g. "4000" and "Sales" give "4000 - Sales", while a null or
        /// empty part gives null.
        /// </summary>
        public string ChartAccountDisplay
        {
            get
            {
                if (!String.IsNullOrEmpty(AccountId) && !String.IsNullOrEmpty(ClientChartDescription))
                {
                    return String.Join(" - ", AccountId, ClientChartDescription);
                }
                return null;
            }
        }
    }
}
