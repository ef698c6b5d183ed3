/*
 * Input for changing a supplier order's currency: the SupplierOrderId and the target CurrencyId.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Purchasing
{
	public class ChangeSupplierOrderCurrencyRequest
	{
		#region Properties

		public string SupplierOrderId { get; set; }
		public string CurrencyId { get; set; }

		#endregion
	}
}
