/*
 * Filters a certified crew list by vessel and MlaId; GetExpiredCrew defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class CertifiedCrewListRequest
	{
		public string VesselId { get; set; }
		public string MlaId { get; set; }
		public bool GetExpiredCrew { get; set; }
	}
}
