/*
 * Forms one node of a budget navigation tree. Each item names itself, points to its office, vessel
 * and year, records its depth and holds child items of the same type. A whole office-to-budget
 * hierarchy therefore serializes as one nested object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class ExistingBudgetsMenuHierarchyItem
    {
        [DataMember]
        public string Identifier { get; set; }

        /// <summary>
        /// Occupier of the office, fleet, vessel, budget, planned maintenance etc.,
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string OfficeId { get; set; }

        [DataMember]
        public string VesselImoNumber { get; set; }

        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public int? Year { get; set; }

        /// <summary>
        /// Level and HasChildren are set by whoever builds the tree. Nothing here keeps them
        /// consistent with Children, which is null when omitted.
        /// </summary>
        [DataMember]
        public int Level { get; set; }

        [DataMember]
        public bool HasChildren { get; set; }

        [DataMember]
        public List<ExistingBudgetsMenuHierarchyItem> Children { get; set; }

        [DataMember]
        public UserMenuItemType MenuItemType { get; set; }
        [DataMember]
        public string AccountingCompanyId { get; set; }
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// IsNewSystemBudget, NewBudgetCount and IsNewlyCreatedBudget are independent values, and
        /// no link between them is enforced.
        /// </summary>
        [DataMember]
        public bool IsNewSystemBudget { get; set; }
        [DataMember]
        public int NewBudgetCount { get; set; }
        [DataMember]
        public bool IsNewlyCreatedBudget { get; set; }
    }
}
