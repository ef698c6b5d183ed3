/*
 * Carries one purchase basket line as a serializable property bag. The line holds the inventory
 * item and component, maker and drawing references, stock levels, criticality flags, request
 * details and the last purchase cost. Every property is a string or a nullable value, so an unset
 * field is null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'PurchaseBasketProjection'. </summary>
	[Serializable]
	public class PurchaseBasketProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="PurchaseBasketProjectionRow"/> class.</summary>
		public PurchaseBasketProjectionRow()
		{ }


		public string ComponentName { get; set; }
		public string DrawingPosition { get; set; }
		/// <summary>
		/// Criticality comes as three separate nullable flags: overall, operational and technical.
		/// None of them is derived from the others here.
		/// </summary>
		public System.Nullable<bool> IsCritical { get; set; }
		public System.Nullable<bool> IsDangerousGoods { get; set; }
		public System.Nullable<bool> IsOperationalCritical { get; set; }
		public System.Nullable<bool> IsTechnicalCritical { get; set; }
		public System.Nullable<decimal> LastPurchaseCost { get; set; }
		public string MakersReference { get; set; }
		public string MeasurementUnit { get; set; }
		/// <summary>
		/// Stock quantities are nullable ints, so lifted arithmetic gives null whenever either side
		/// is null. For example, Rob minus MinimumStock is null if Rob is unset.
		/// </summary>
		public System.Nullable<int> MinimumStock { get; set; }
		public string Model { get; set; }
		public string OperationalImpactDesc { get; set; }
		public string OperationalImpactName { get; set; }
		public System.Nullable<int> OperationalMinStock { get; set; }
		public System.Nullable<int> PendingOrders { get; set; }
		public string PlateSheetNumber { get; set; }
		public string PtrId { get; set; }
		public string PurchaseBasketId { get; set; }
		public System.Nullable<int> RecommendedRob { get; set; }
		public string Remarks { get; set; }
		public System.Nullable<int> ReorderLevelQuantity { get; set; }
		public string RequestedBy { get; set; }
		public System.Nullable<System.DateTime> RequestedDate { get; set; }
		public System.Nullable<int> RequestedQuantity { get; set; }
		public System.Nullable<int> Rob { get; set; }
		public string Source { get; set; }
		public string SourceId { get; set; }
		public System.Nullable<int> TechnicalMinStock { get; set; }
		/// <summary>
		/// This value is carried on each row rather than returned separately.
		/// </summary>
		public System.Nullable<int> TotalRecords { get; set; }
		public string VesselInventoryName { get; set; }
		public string VivId { get; set; }
	}
}
