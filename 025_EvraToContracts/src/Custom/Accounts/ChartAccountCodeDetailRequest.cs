/*
 * Request contract naming a chart header, a posting value and an accounting company, plus a list
 * of account codes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class ChartAccountCodeDetailRequest
    {
        [DataMember]
        public string ChartHeaderId { get; set; }

        [DataMember]
        public string ChdPosting { get; set; }

        [DataMember]
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// Null unless assigned.
        /// </summary>
        [DataMember]
        public List<string> AccountCodes { get; set; }
    }
}
