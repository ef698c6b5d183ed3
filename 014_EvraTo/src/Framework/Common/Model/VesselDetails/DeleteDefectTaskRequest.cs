/*
 * Names a task to delete and whether to refetch after saving; the flag is false by default.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteDefectTaskRequest
    {
        public string TaskId { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
