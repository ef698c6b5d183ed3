/*
 * Request payload with an AbgId string and an IsVessel flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetPaymentTypeByIdRequest
    {
        public string AbgId { get; set; }
        public bool IsVessel { get; set; }
    }
}
