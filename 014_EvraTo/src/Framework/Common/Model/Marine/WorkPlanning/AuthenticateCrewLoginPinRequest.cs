/*
 * Groups the crew and vessel identifiers with the secret values sent together for a crew login
 * check; Pin, IsPassword and Password sit side by side as separate fields.
 */
namespace EvraTo.Framework.Common.Model.Marine.WorkPlanning
{
	public class AuthenticateCrewLoginPinRequest
	{
		public string CrewId { get; set; }
		public string CrewTempId { get; set; }
		public string Pin { get; set; }
		public bool IsPassword { get; set; }
		public string Password { get; set; }
		public string VesId { get; set; }
	}
}
