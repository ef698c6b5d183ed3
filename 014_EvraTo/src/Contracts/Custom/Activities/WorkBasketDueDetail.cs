namespace EvraTo.Contracts.Custom.Activities
{
    /// <summary>
    /// The work basket due detail returned by GetPMSCertificatesDetailsDashboard.
    /// </summary>
    public class WorkBasketDueDetail
    {
        public string VesselName { get; set; }
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
        public System.DateTime DueDate { get; set; }
    }
}
