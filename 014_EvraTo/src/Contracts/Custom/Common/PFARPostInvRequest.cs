namespace EvraTo.Contracts.Custom.Common
{
    /// <summary>
    /// The pfar post inv request sent with PFARPostInvoice.
    /// </summary>
    public class PFARPostInvRequest
    {
    }
}
