namespace EvraTo.DataServices.Shared.Enumerations.Finance
{
    /// <summary>
    /// A company's "purchase orders received only" flag as stored (CoyPoreceivedOnly): 1 is set.
    /// </summary>
    public enum POReceivedOnly
    {
        Yes = 1
    }
}
