/*
 * One attribute returned for a lookup code, with its name, description, short code and reference
 * and parent links.
 */
namespace EvraTo.Contracts.Custom.WorkFlowMaintainer
{
    public class WorkFlowAttributeByLookupResponse
    {
        public string AttributeId { get; set; }
        public string LookupCode { get; set; }
        public string AttributeName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// SortOrder is a nullable decimal, so any ordering by it must handle missing values.
        /// </summary>
        public decimal? SortOrder { get; set; }
        public string ShortCode { get; set; }
        public string ReferenceId { get; set; }
        public string WalIdParent { get; set; }
        public string ParentId { get; set; }
    }
}
