/*
 * Result of an undo: the voucher number, any validation error, a success flag and a web worker
 * request id.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class UndoVoucherResponse
    {
        public string VoucherNumber { get; set; }
        public string ValidationError { get; set; }
        public bool IsSuccess { get; set; }
        public string WebWorkerRequestID { get; set; }
    }
}
