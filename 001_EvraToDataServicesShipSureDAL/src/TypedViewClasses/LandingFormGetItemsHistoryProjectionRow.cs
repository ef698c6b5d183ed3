using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'LandingFormGetItemsHistoryProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class LandingFormGetItemsHistoryProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="LandingFormGetItemsHistoryProjectionRow"/> class.</summary>
		public LandingFormGetItemsHistoryProjectionRow()
		{
		}
		/// <summary>Gets / sets field Comments</summary>
		public System.String Comments { get;set; }
		/// <summary>Gets / sets field ComponentClassCode</summary>
		public System.String ComponentClassCode { get;set; }
		/// <summary>Gets / sets field ComponentMaker</summary>
		public System.String ComponentMaker { get;set; }
		/// <summary>Gets / sets field ComponentModel</summary>
		public System.String ComponentModel { get;set; }
		/// <summary>Gets / sets field ComponentPosition</summary>
		public System.String ComponentPosition { get;set; }
		/// <summary>Gets / sets field ComponentWarrantyDate</summary>
		public Nullable<System.DateTime> ComponentWarrantyDate { get;set; }
		/// <summary>Gets / sets field CountryName</summary>
		public System.String CountryName { get;set; }
		/// <summary>Gets / sets field DrawingPosition</summary>
		public System.String DrawingPosition { get;set; }
		/// <summary>Gets / sets field FormNumber</summary>
		public System.String FormNumber { get;set; }
		/// <summary>Gets / sets field IsComponentActive</summary>
		public Nullable<System.Boolean> IsComponentActive { get;set; }
		/// <summary>Gets / sets field ItemName</summary>
		public System.String ItemName { get;set; }
		/// <summary>Gets / sets field ItemType</summary>
		public System.String ItemType { get;set; }
		/// <summary>Gets / sets field ItemVolume</summary>
		public Nullable<System.Decimal> ItemVolume { get;set; }
		/// <summary>Gets / sets field ItemWeight</summary>
		public Nullable<System.Decimal> ItemWeight { get;set; }
		/// <summary>Gets / sets field LandedComponentId</summary>
		public System.String LandedComponentId { get;set; }
		/// <summary>Gets / sets field LandedOrReceivedDate</summary>
		public Nullable<System.DateTime> LandedOrReceivedDate { get;set; }
		/// <summary>Gets / sets field LandingFormId</summary>
		public System.String LandingFormId { get;set; }
		/// <summary>Gets / sets field MakerReferenceNumber</summary>
		public System.String MakerReferenceNumber { get;set; }
		/// <summary>Gets / sets field MeasurementUnit</summary>
		public System.String MeasurementUnit { get;set; }
		/// <summary>Gets / sets field PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get;set; }
		/// <summary>Gets / sets field PortName</summary>
		public System.String PortName { get;set; }
		/// <summary>Gets / sets field Prt_Id</summary>
		public System.String PtrId { get;set; }
		/// <summary>Gets / sets field Quantity</summary>
		public Nullable<System.Int32> Quantity { get;set; }
		/// <summary>Gets / sets field ReasonForLanding</summary>
		public System.String ReasonForLanding { get;set; }
		/// <summary>Gets / sets field Type</summary>
		public System.String Type { get;set; }
		/// <summary>Gets / sets field UserName</summary>
		public System.String UserName { get;set; }
		/// <summary>Gets / sets field UserRole</summary>
		public System.String UserRole { get;set; }
		/// <summary>Gets / sets field VivId</summary>
		public System.String VivId { get;set; }
	}
}
