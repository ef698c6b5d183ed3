/*
 * DwmId of the mapping to delete, with a refetch-after-save flag that is false by default.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteMappedTaskWorkOrderRequest
    {
        public string DwmId { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
