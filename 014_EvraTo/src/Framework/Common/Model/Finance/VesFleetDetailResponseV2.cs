/*
 * Response row placing a vesId in a fleet by fltId, fleetName and fleetType, plus its coyId and
 * officeId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class VesFleetDetailResponseV2
	{
		public string vesId { get; set; }
		public string fltId { get; set; }
		public string fleetName { get; set; }
		public string coyId { get; set; }
		public string officeId { get; set; }
		public string fleetType { get; set; }
	}
}
