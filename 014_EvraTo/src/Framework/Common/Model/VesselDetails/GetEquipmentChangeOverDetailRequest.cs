namespace EvraTo.Framework.Common.Model.VesselDetails
{
    /// <summary>
    /// Vessel and RenteviaDetailId strings, both null when absent.
    /// </summary>
    public class GetEquipmentChangeOverDetailRequest
    {
        public string VesselId { get; set; }
        public string RenteviaDetailId { get; set; }
    }
}
