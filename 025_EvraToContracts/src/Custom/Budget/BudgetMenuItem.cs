/*
 * Represents one node of a budget menu tree. Children nests items of the same type, while
 * ParentId, TopMostParentId and Level place the node by reference and depth. Each node also
 * carries account, view and header links, plus flags for posting, split-up, approval, lub oil and
 * partial crew data.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetMenuItem
    {
        [DataMember]
        public string Identifier { get; set; }
        
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Children can be null or empty independently of HasChildren; nothing here ties the two,
        /// and a cycle among Children would make DataContractSerializer throw unless object
        /// references are preserved.
        /// </summary>
        [DataMember]
        public List<BudgetMenuItem> Children { get; set; }

        [DataMember]
        public string DisplayText { get; set; }

        [DataMember]
        public bool HasChildren { get; set; }

        [DataMember]
        public string ParentId { get; set; }

        [DataMember]
        public BudgetMenuItemType? BudgetMenuItemType { get; set; }

        [DataMember]
        public int Level { get; set; }

        /// <summary>
        /// Posting holds a single char and reads as '\0' when unset, while IsPosting is a separate
        /// nullable bool.
        /// </summary>
        [DataMember]
        public char Posting { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        [DataMember]
        public string NodeType { get; set; }

        [DataMember]
        public bool IsLuboil { get; set; }

        [DataMember]
        public string TopMostParentId { get; set; }

        [DataMember]
        public string HeaderId { get; set; }
        [DataMember]
        public bool?  IsPosting { get; set; }
        [DataMember]
        public bool? IsSplitup { get; set; }
        /// <summary>
        /// Nullable, so a node can carry no completion status at all.
        /// </summary>
        [DataMember]
        public BudgetCompletionStatus? CompletionStatus { get; set; }
        [DataMember]
        public bool IsApproved { get; set; }
        [DataMember]
        public int? InvoiceType { get; set; }
        [DataMember]
        public bool IsPartialCrewData { get; set; }
    }
}
