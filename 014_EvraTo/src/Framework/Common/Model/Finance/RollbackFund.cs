/*
 * A request and result pair for rolling back a fund request by its id with a reason; the result
 * carries a success flag and an error message.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class RollbackFundRequestReq
    {
        public string RollbackFrdId { get; set; }
        public string Reason { get; set; }
    }

    public class RollbackFundRequestRes
    {
        public bool IsSuccess { get; set; }

        public string ErrorMessage { get; set; }
    }
}
