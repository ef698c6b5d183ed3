using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of view 'Services_For_Order_Projection'</summary>
	[Serializable]
	public class ServicesForOrderProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="ServicesForOrderProjectionRow"/> class.</summary>
		public ServicesForOrderProjectionRow()
		{
		}
		/// <summary>Gets / sets value of TypedView field ComponentClassCode</summary>
		public string ComponentClassCode { get; set;}

		/// <summary>Gets / sets value of TypedView field ComponentId</summary>
		public string ComponentId { get; set;}

		/// <summary>Gets / sets value of TypedView field ComponentName</summary>
		public string ComponentName { get; set;}

		/// <summary>Gets / sets value of TypedView field ComponentPosition</summary>
		public string ComponentPosition { get; set;}

		/// <summary>Gets / sets value of TypedView field Description</summary>
		public string Description { get; set;}

		/// <summary>Gets / sets value of TypedView field Designer</summary>
		public string Designer { get; set;}

		/// <summary>Gets / sets value of TypedView field LastServiceDate</summary>
		public System.Nullable<System.DateTime> LastServiceDate { get; set;}

		/// <summary>Gets / sets value of TypedView field MakerName</summary>
		public string MakerName { get; set;}

		/// <summary>Gets / sets value of TypedView field SerialNumber</summary>
		public string SerialNumber { get; set;}

		/// <summary>Gets / sets value of TypedView field ServiceName</summary>
		public string ServiceName { get; set;}

		/// <summary>Gets / sets value of TypedView field ServiceUnit</summary>
		public string ServiceUnit { get; set;}

		/// <summary>Gets / sets value of TypedView field SystemAreaId</summary>
		public string SystemAreaId { get; set;}

		/// <summary>Gets / sets value of TypedView field VesInventoryId</summary>
		public string VesInventoryId { get; set;}

		/// <summary>Gets / sets value of TypedView field WarrantyDate</summary>
		public System.Nullable<System.DateTime> WarrantyDate { get; set;}

	}
}
