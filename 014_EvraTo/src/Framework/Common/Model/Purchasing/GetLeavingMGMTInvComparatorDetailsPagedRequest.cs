/*
 * Single-field request carrying one CoyId string, with no validation or logic.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetLeavingMGMTInvComparatorDetailsPagedRequest
	{
		public string CoyId { get; set; }
	}
}
