/*
 * Data-only request pairing a CoyId with a ServiceName string, with no checks on either.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetEntityServicesByCoyRequest
	{
		public string CoyId { get; set; }
		public string ServiceName { get; set; }
	}
}
