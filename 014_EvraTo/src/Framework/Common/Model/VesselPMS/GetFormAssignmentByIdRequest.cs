/*
 * Loads one form assignment by its AssignmentId.
 */
namespace EvraTo.Framework.Common.Model.VesselPMS
{
    public class GetFormAssignmentByIdRequest
    {
        public string AssignmentId { get; set; }
    }
}
