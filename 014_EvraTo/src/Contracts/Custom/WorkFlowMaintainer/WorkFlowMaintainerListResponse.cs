/*
 * One row of the workflow list: module and workflow identity, audit fields and a sort index.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowMaintainerListResponse
    {
        public string WorkFlowMaintainerModuleId { get; set; }
        public string ModuleIdentifier { get; set; }
        public string ModuleName { get; set; }
        public string WorkFlowId { get; set; }
        public string WorkFlowName { get; set; }
        public string WorkFlowTemplateId { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime? UpdatedDate { get; set; }
        /// <summary>
        /// Nullable, so a row with no deleted state stays distinct from false.
        /// </summary>
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// A non-nullable total carried on each row. It deserializes to zero when absent.
        /// </summary>
        public int TotalRecords { get; set; }
        public decimal? SortIndex { get; set; }
    }
}
