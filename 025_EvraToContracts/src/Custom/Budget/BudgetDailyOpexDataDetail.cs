/*
 * Carries one row of a daily operating-cost breakdown between services: a node named by type, name
 * and tree path, three nullable cost figures, a subtotal flag, and the view, template and sort
 * order the row belongs to.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetDailyOpexDataDetail
    {
        [DataMember]
        public string NodeType { get; set; }

        [DataMember]
        public string NodeName { get; set; }

        [DataMember]
        public decimal? DailyOpexCost { get; set; }

        [DataMember]
        public decimal? BCGCost { get; set; }

        [DataMember]
        public decimal? MooreStephanCost { get; set; }

        [DataMember]
        public bool IsSubTotal { get; set; }

        [DataMember]
        public string ViewID { get; set; }

        [DataMember]
        public string TemplateID { get; set; }

        [DataMember]
        public string NodeTree { get; set; }

        [DataMember]
        public int SortOrder { get; set; }
    }
}
