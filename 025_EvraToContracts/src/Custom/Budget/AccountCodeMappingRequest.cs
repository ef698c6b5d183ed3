/*
 * Request message for budget account-code mapping, serialized through its DataMember properties.
 * AccountId is a list, so one request can name several accounts against a single chart header,
 * budget chart header and budget option.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class AccountCodeMappingRequest
    {
        [DataMember]
        public List<string> AccountId { get; set; }
        [DataMember]
        public string ChartHeaderId { get; set; }
        [DataMember]
        public string BudgetChartHeaderId { get; set; }
        [DataMember]
        public string BudgetOptionId { get; set; }
        [DataMember]
        public int? InvoiceType { get; set; }
        [DataMember]
        public bool IsGetPreviousBudgetValue { get; set; }
    }
}
