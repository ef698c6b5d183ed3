/*
 * Carries a nullable IsWarehouseAutomation flag with the CmpId and CmpName of a company.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderWarehouseAutomationResponse
    {
        public bool? IsWarehouseAutomation { get; set; }
        public string CmpId { get; set; }
        public string CmpName { get; set; }
    }
}
