namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// Pairs a vessel with an RenteviaDetailId; both are strings and null when omitted.
    /// </summary>
    public class GetChangeOverHoursDetailRequest
    {
        public string VesselID { get; set; }
        public string RenteviaDetailId { get; set; }
    }
}
