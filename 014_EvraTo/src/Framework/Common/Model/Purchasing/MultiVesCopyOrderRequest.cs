/*
 * Wrapper around one CopyOrderRequest plus a RefetchAfterSave flag, which defaults to false.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class MultiVesCopyOrderRequest
	{
		public CopyOrderRequest CopyOrderRequest { set; get; }
		public bool RefetchAfterSave { get; set; }
	}
}
