/*
 * Selects audit log entries by source type, source id, vessel and event type.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class WorkPlanningAuditLogRequest
	{
		public string WorkPlanningLogSourceTypeID { get; set; }
		public string SourceId { get; set; }
		public string VesselId { get; set; }
		public string EventTypeId { get; set; }
	}
}
