/*
 * Only two string inputs, with no defaults or validation.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityComponentTreeRequest
    {
        public string AccountingCompanyId { get; set; }
        public string EppId { get; set; }
    }
}
