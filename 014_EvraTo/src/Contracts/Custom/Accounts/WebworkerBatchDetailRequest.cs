namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The webworker batch detail request sent with GetWebWorkerBatchDetails.
    /// </summary>
    public class WebworkerBatchDetailRequest
    {
    }
}
