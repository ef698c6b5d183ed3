/*
 * Asks for orders tied to a VesselId and WarehouseId under an AccountingCompanyId, narrowed by an
 * array of PurchaseOrderStatus values.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace EvraTo.Framework.Common.Model.Purchasing
{
	public class GetOrdersByVesselWarehouseRequest
	{
		#region Properties

		public string VesselId { get; set; }

		public string AccountingCompanyId { get; set; }

		public string WarehouseId { get; set; }

		/// <summary>
		/// Stays null when not supplied.
		/// </summary>
		[System.Text.Json.Serialization.JsonConverter(typeof(StringEnumConverter))]
		public PurchaseOrderStatus[] OrderStatuses { get; set; }

		#endregion
	}

}
