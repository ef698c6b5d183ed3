namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The pfar rev inv request sent with PFARPostReversal.
    /// </summary>
    public class PFARRevInvRequest
    {
    }
}
