/*
 * Holds the invoice count for one project keyed by prjId, as a single total with no breakdown.
 */
namespace EvraTo.Framework.Common.Model.Marine.ProjectList
{
    public class ProjectLinkedInvoiceCountRes
    {
        public string prjId { get; set; }
        public int totalCount { get; set; }
    }
}
