/*
 * Requests victualling template details for a template, budget year and budget option, along with
 * the option's currency id.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class VictualingTemplateDetailRequest
    {
        [DataMember]
        public string TemplateId { get; set; }

        [DataMember]
        public int BudgetYear { get; set; }

        [DataMember]
        public string BudgetOptionId { get; set; }
        
        [DataMember]
        public string BudgetOptionCurId { get; set; }
    }
}
