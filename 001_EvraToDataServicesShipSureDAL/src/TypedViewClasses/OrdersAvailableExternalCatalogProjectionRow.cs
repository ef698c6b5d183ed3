/*
 * Carries one result row with a single string value, null until assigned.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class OrdersAvailableExternalCatalogProjectionRow
	{
		public OrdersAvailableExternalCatalogProjectionRow()
		{
		}

		public string CatalogId { get; set; }
	}
}
