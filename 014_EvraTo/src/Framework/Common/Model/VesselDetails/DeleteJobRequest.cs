/*
 * Job and vessel IDs that identify the job to delete.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class DeleteJobRequest
    {
        public string JobId { get; set; }
        public string VesselId { get; set; }
    }
}
