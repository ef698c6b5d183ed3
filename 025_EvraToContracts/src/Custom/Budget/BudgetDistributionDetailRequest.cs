/*
 * Sends distribution details for one budget option and account code, with the details packed into
 * a single string rather than a typed list.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetDistributionDetailRequest
    {
         [DataMember]
        public string BudgetOptionId { get; set; }

        [DataMember]
        public string AccountCodeId { get; set; }

        [DataMember]
        public string DistributionDetailsXMLList { get; set; }
    }
}
