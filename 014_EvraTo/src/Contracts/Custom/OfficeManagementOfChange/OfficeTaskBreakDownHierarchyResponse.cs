/*
 * Flattened task tree node: each row points to its parent task, and a nullable decimal gives its
 * order.
 */
namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeTaskBreakDownHierarchyResponse
    {
        public string MtdId { get; set; }
        public string SequenceNumber { get; set; }
        public string TaskName { get; set; }
        public string MtdIdParent { get; set; }
        public decimal? OrderSequence { get; set; }
    }
}
