namespace EvraTo.Contracts.Custom.Accounts
{
    /// <summary>
    /// The voyage cost center returned by GetGLVoyBalance.
    /// </summary>
    public class VoyageCostCenter
    {
    }
}
