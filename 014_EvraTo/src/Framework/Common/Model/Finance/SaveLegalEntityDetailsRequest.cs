/*
 * Request saving one mapping: a nullable lemId, an isDeleted flag, coyId, legalCmpId, custCmpId
 * and custCmpName.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
	public class SaveLegalEntityDetailsRequest
	{
		public int? lemId { get; set; }
		public bool isDeleted { get; set; }
		public string coyId { get; set; }
		public string legalCmpId { get; set; }
		public string custCmpId { get; set; }
		public string custCmpName { get; set; }
	}
}
