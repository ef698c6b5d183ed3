/*
 * Describes a rejection reason by name and description, with an optional SortOrder.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class RejectionReasonDetail
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int? SortOrder { get; set; }
    }
}
