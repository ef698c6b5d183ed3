/*
 * Carries one stock row: VivId and VivName with two nullable long counts for location and vessel
 * stock.
 */
using System;
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	[Serializable]
	public class PmsGetInventoryStockDetailByLocationResultRow
	{
		public PmsGetInventoryStockDetailByLocationResultRow()
		{
		}

		public long? LocationStock { get; set; }

		public long? VesselStock { get; set; }

		public string VivId { get; set; }

		public string VivName { get; set; }
	}
}
