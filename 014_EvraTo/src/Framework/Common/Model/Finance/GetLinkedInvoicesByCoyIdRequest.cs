/*
 * The id property is named AccoutingCompanyId, so callers and serializers must use that exact
 * name; it comes with an offset availability flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetLinkedInvoicesByCoyIdRequest
    {
        public string AccoutingCompanyId { get; set; }
        public bool IsAvailableForOffset { get; set; }
    }
}
