using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Row of the typed list 'LandingFormSearchSparesForLandingProjection', useful for read-only lists.</summary>
	[Serializable]
	public partial class LandingFormSearchSparesForLandingProjectionRow
	{
		/// <summary>Initializes a new instance of the <see cref="LandingFormSearchSparesForLandingProjectionRow"/> class.</summary>
		public LandingFormSearchSparesForLandingProjectionRow()
		{
		}
		/// <summary>Gets / sets field AvailableStock</summary>
		public Nullable<System.Int32> AvailableStock { get;set; }
		/// <summary>Gets / sets field ComponentName</summary>
		public System.String ComponentName { get;set; }
		/// <summary>Gets / sets field Condition</summary>
		public System.String Condition { get;set; }
		/// <summary>Gets / sets field DrawingPosition</summary>
		public System.String DrawingPosition { get;set; }
		/// <summary>Gets / sets field IsDangerousGoods</summary>
		public Nullable<System.Boolean> IsDangerousGoods { get;set; }
		/// <summary>Gets / sets field Location</summary>
		public System.String Location { get;set; }
		/// <summary>Gets / sets field LocationId</summary>
		public System.String LocationId { get;set; }
		/// <summary>Gets / sets field MakerReferenceNumber</summary>
		public System.String MakerReferenceNumber { get;set; }
		/// <summary>Gets / sets field MeasurementUnitId</summary>
		public System.String MeasurementUnitId { get;set; }
		/// <summary>Gets / sets field MlaId</summary>
		public System.String MlaId { get;set; }
		/// <summary>Gets / sets field PartName</summary>
		public System.String PartName { get;set; }
		/// <summary>Gets / sets field PartType</summary>
		public System.String PartType { get;set; }
		/// <summary>Gets / sets field PilId</summary>
		public System.String PilId { get;set; }
		/// <summary>Gets / sets field PlateSheetNumber</summary>
		public System.String PlateSheetNumber { get;set; }
		/// <summary>Gets / sets field PtrId</summary>
		public System.String PtrId { get;set; }
		/// <summary>Gets / sets field SerialNumber</summary>
		public System.String SerialNumber { get;set; }
		/// <summary>Gets / sets field SsnId</summary>
		public System.String SsnId { get;set; }
		/// <summary>Gets / sets field TotalRecords</summary>
		public Nullable<System.Int32> TotalRecords { get;set; }
		/// <summary>Gets / sets field VesId</summary>
		public System.String VesId { get;set; }
		/// <summary>Gets / sets field VivId</summary>
		public System.String VivId { get;set; }
	}
}
