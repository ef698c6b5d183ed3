/*
 * Request naming a pay run number and the parent CoyId it belongs to.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ElectronicPaymentRequestAPI
    {
        public string PayRunNumber { get; set; }
        public string ParentCoyId { get; set; }
    }
}
