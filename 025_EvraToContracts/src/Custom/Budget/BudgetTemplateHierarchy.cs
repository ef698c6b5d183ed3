/*
 * Data contract for one node of a budget template tree. Each node holds its template id, parent
 * id, account code and ordering values, and its child nodes nest in ChildBudgetTemplateHierarchy,
 * so a whole hierarchy serializes as one nested graph. Boolean flags mark inclusion, split-up
 * applicability, nationality applicability and presence in crew cost data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetTemplateHierarchy
    {
        [DataMember]
        public string TemplateId { get; set; }
        [DataMember]
        public string TemplateDescription { get; set; }
        [DataMember]
        public string ParentTemplateId { get; set; }
        [DataMember]
        public string ViewId { get; set; }
        [DataMember]
        public string AccountCode { get; set; }
        [DataMember]
        public bool IsPosting { get; set; }
        [DataMember]
        public decimal SequenceNumber { get; set; }
        /// <summary>
        /// The constructor does not create this list, so it is null until assigned. Code that walks
        /// the tree must treat null the same as an empty list, meaning a leaf.
        /// </summary>
        [DataMember]
        public List<BudgetTemplateHierarchy> ChildBudgetTemplateHierarchy { get; set; }
        [DataMember]
        public bool IsTemplateIncluded { get; set; }
        [DataMember]
        public bool IsSplitUp { get; set; }
        [DataMember]
        public int? CTDSequenceNumber { get; set; }
        [DataMember]
        public decimal? CTSSequenceNumber { get; set; }
        [DataMember]
        public bool IsSplitUpApplicableForCba { get; set; }
        [DataMember]
        public bool IsExistInBudgetCrewCost { get; set; }
        [DataMember]
        public bool IsExistInBudgetOtherCrewCost { get; set; }
        [DataMember]
        public bool IsNationalityApplicable { get; set; }
        /// <summary>
        /// This is nullable, so null means no split-up code was given, which is distinct from the
        /// enum's zero value.
        /// </summary>
        [DataMember]
        public CostSplitupCode? CtsCode { get; set; }
        [DataMember]
        public CtsGroupingShortCode? CtsGroupShortCode { get; set; }
        [DataMember]
        public string MasterAccCode { get; set; }
        [DataMember]
        public string MasterAccDescription { get; set; }
        public BudgetTemplateHierarchy() { }

    }
}
