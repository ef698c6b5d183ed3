/*
 * Vessel inventory ID and vessel ID that identify the spare to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteSpareRequest
    {
        public string VesselInventoryId { get; set; }
        public string VesselId { get; set; }

    }
}
