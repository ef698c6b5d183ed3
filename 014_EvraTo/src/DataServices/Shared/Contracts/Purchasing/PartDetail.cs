namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The part detail returned by GetVesselPartDetail.
    /// </summary>
    public class PartDetail
    {
        public string VesselPartId { get; set; }
    }
}
