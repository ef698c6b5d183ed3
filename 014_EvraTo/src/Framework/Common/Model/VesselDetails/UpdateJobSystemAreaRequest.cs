/*
 * JobId and NewSystemAreaId strings plus an UpdateScheduleTasks flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class UpdateJobSystemAreaRequest
    {
        public string JobId { get; set; }
        public string NewSystemAreaId { get; set; }
        public bool UpdateScheduleTasks { get; set; }
    }
}
