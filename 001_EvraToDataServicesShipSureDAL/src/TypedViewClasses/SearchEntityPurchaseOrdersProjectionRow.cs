/*
 * Holds one row of a purchase order search. The row holds the order id, number, name, priority and
 * type, the entered and order dates, the related account, company and supplier, and the order
 * status fields. Every property is a string or a nullable value, so unset fields read as null.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	using System;

	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>POCO class for the typed projection 'SearchEntityPurchaseOrdersProjection'. </summary>
	[Serializable]
	public class SearchEntityPurchaseOrdersProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="SearchEntityPurchaseOrdersProjectionRow"/> class.</summary>
		public SearchEntityPurchaseOrdersProjectionRow()
		{ }


		public string AccId { get; set; }
		public string CmpId { get; set; }
		public string CmpName { get; set; }
		public string CoyId { get; set; }
		public string CoyName { get; set; }
		/// <summary>
		/// The entered date and the order date are separate nullable dates, and nothing here orders
		/// them.
		/// </summary>
		public System.Nullable<System.DateTime> EpoDateEntered { get; set; }
		public string EpoId { get; set; }
		public System.Nullable<System.DateTime> EpoOrderDate { get; set; }
		public string EpoOrderName { get; set; }
		public string EpoOrderNumber { get; set; }
		/// <summary>
		/// Priority is held as a string, so sorting on it is textual.
		/// </summary>
		public string EpoOrderPriority { get; set; }
		public string EpoTypeDescription { get; set; }
		public string EpoTypeId { get; set; }
		public string EsoDescription { get; set; }
		public string EsoId { get; set; }
		public string EssName { get; set; }
		public string PsoId { get; set; }
		public string SupplierName { get; set; }
		/// <summary>
		/// This value is carried on each row rather than returned separately.
		/// </summary>
		public System.Nullable<int> TotalRecords { get; set; }
	}
}
