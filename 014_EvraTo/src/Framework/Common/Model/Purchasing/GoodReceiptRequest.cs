/*
 * Wrapper around one GoodReceipt Item plus a RefetchAfterSave flag, which defaults to false.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;



namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class GoodReceiptRequest
	{
		public GoodReceipt Item { get; set; }
		public bool RefetchAfterSave { get; set; }
	}
}
