/*
 * Single-field request carrying one CoyId string, which stays null unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetLeavingMGMTNonPODetailsPagedRequest
	{
		public string CoyId { get; set; }
	}
}
