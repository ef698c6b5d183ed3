/*
 * Request pairing one coyId with a single legalCmpId string value.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class CoyLegalCompanyRequest
	{
		public string coyId { get; set; }
		public string legalCmpId { get; set; }
	}
}
