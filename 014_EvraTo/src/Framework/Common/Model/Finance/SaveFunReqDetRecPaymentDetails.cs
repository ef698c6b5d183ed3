/*
 * Pairs one FunReqDetRecPaymentDetails object with an FrdId string.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveFunReqDetRecPaymentDetails
    {
        public FunReqDetRecPaymentDetails RecPaymentDetails { get; set; }
        public string FrdId { get; set; }
    }
}
