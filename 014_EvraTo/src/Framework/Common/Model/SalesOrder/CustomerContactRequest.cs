/*
 * Request carrying two identifiers, CoyId and CompanyId, for a contact lookup.
 */
namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class CustomerContactRequest
    {
        public string CoyId { get; set; }
        public string CompanyId { get; set; }
    }
}
