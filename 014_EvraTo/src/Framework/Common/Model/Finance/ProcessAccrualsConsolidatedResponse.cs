/*
 * Returns a WebWorkerRequestId and an ErrorMessage; either may be null.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class ProcessAccrualsConsolidatedResponse
    {
        public string WebWorkerRequestId { get; set; }
        public string ErrorMessage { get; set; }

    }
}
