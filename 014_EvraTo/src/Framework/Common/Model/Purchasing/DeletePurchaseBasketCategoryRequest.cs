/*
 * Carries only the ProductId whose purchase basket category is to be deleted.
 */
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Purchasing
{
	public class DeletePurchaseBasketCategoryRequest
	{
		#region Properties

		public string ProductId { get; set; }

		#endregion
	}
}
