/*
 * Order lookup by AccountingCompanyId and OrderNumber, both strings.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WHOrderLineRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
