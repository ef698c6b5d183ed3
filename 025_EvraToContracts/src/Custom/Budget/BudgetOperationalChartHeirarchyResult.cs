/*
 * Flattens one row of an account hierarchy that places operational-chart, master-chart,
 * budget-chart and Ctd members side by side. Each group carries its own ids and descriptions, and
 * the operational and Ctd groups also carry level, parent, tree path and flags. Every member that
 * is not a string is nullable, which lets a row leave out values for a group it has no data for.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class BudgetOperationalChartHeirarchyResult
    {

        [DataMember]
        public string OperationalChartAccId { get; set; }
        [DataMember]
        public string OperationalChartAccDesc { get; set; }
        [DataMember]
        public string ChdId { get; set; }
        /// <summary>
        /// The operational chart flag is IsInactive while the Ctd flag is IsActive, so the two read
        /// in opposite senses: the same state is true in one and false in the other.
        /// </summary>
        [DataMember]
        public bool? OperationalChartIsInactive { get; set; }
        [DataMember]
        public bool? OperationalChartIsPosting { get; set; }
        [DataMember]
        public int? OperationalChartLevel { get; set; }
        [DataMember]
        public string OperationalChartParentAccId { get; set; }
        /// <summary>
        /// Only the operational group carries a sequence number; the Ctd group has level, parent
        /// and tree but no sequence.
        /// </summary>
        [DataMember]
        public int? OperationalChartSeq { get; set; }
        [DataMember]
        public string OperationalChartTree { get; set; }
        [DataMember]
        public string ChhId { get; set; }
        [DataMember]
        public string MasterChartAccId { get; set; }
        [DataMember]
        public string MasterChartAccDesc { get; set; }
        [DataMember]
        public string MasterChartHeaderId { get; set; }
        [DataMember]
        public string BudgetChartAccId { get; set; }
        [DataMember]
        public string BudgetChartDesc { get; set; }
        [DataMember]
        public string CtdId { get; set; }
        [DataMember]
        public int? CtdInvType { get; set; }
        [DataMember]
        public bool? CtdIsActive { get; set; }
        [DataMember]
        public bool? CtdIsPosting { get; set; }
        [DataMember]
        public int? CtdLevel { get; set; }
        [DataMember]
        public string CtdParent { get; set; }
        [DataMember]
        public string CtdTree { get; set; }
        [DataMember]
        public bool? IsLubOil { get; set; }
        [DataMember]
        public string NodeType { get; set; }
        /// <summary>
        /// Nullable count; null means no count was supplied, distinct from 0.
        /// </summary>
        [DataMember]
        public int? OcvsMasterCount { get; set; }
        [DataMember]
        public BudgetMenuItemType? BudgetMenuItemType { get; set; } 
    }
}
