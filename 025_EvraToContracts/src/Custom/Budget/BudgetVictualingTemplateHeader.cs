/*
 * Data contract for a victualing template header whose detail rows nest in a list of
 * BudgetVictualingTemplateDetail. No constructor sets the list, so it is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetVictualingTemplateHeader
    {

        [DataMember]
        public string TemplateID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsActive { get; set; }

        [DataMember]
        public List<BudgetVictualingTemplateDetail> ListOfBudgetVictualingTemplateDetails { get; set; }
    }
}
