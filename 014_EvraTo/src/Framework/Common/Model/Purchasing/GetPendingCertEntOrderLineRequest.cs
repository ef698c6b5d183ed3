/*
 * Single-field request carrying one CoyId string, with no validation of any kind.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetPendingCertEntOrderLineRequest
	{
		public string CoyId { get; set; }
	}
}
