namespace EvraTo.Contracts.Custom.Activities
{
    /// <summary>
    /// The work basket due detail returned by GetPMSCertificatesDetailsDashboard.
    /// </summary>
    public class WorkBasketDueDetail
    {
    }
}
