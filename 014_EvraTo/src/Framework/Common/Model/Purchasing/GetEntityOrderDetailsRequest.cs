/*
 * Carries OrderNumber and AccountingCompanyId as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderDetailsRequest
    {
        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
