/*
 * Carries a supplier order id with an authorisation reason id and its description.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class ChangeSupplierStatustoTARequest
    {
        public string SupplierOrderId { get; set; }
        public string PatIdAuthReason { get; set; }
        public string AuthReasonDesc { get; set; }
    }
}
