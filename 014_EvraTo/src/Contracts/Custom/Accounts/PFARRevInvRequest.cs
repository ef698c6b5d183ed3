namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The pfar rev inv request sent with PFARPostReversal.
    /// </summary>
    public class PFARRevInvRequest
    {
    }
}
