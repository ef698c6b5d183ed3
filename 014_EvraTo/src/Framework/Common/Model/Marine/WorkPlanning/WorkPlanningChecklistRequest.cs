/*
 * Identifies which checklist to load for a work plan by vessel, VlkIdSource, plan id, and the
 * source type, source id and source history id.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningChecklistRequest
	{
		public string VesselId { get; set; }
		public string VlkIdSource { get; set; }
		public string WorkPlanningId { get; set; }
		public string WorkPlanningSourceTypeId { get; set; }
		public string WorkPlanningSourceId { get; set; }
		public string WorkPlanningSourceHistoryId { get; set; }

	}
}
