/*
 * Request shape naming an escalation task list by MedId, ModId and vessel.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMOCEscalationTaskListRequest
    {
        public string MedId { get; set; }
        public string ModId { get; set; }
        public string VesselId { get; set; }
    }
}
