/*
 * Single-field request carrying one CoyId string, with no checks made here.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GetLeavingMGMTPOOpenAccrualDetailsPagedRequest
	{
		public string CoyId { get; set; }
	}
}
