using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetInventoryStockDetailsByLocationForMobile'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetInventoryStockDetailsByLocationForMobileResultRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetInventoryStockDetailsByLocationForMobileResultRow()
		{
		}

		/// <summary>Gets or sets field ComponentName. </summary>
        public System.String ComponentName { get; set; }

		/// <summary>Gets or sets field DrawingPosition. </summary>
        public System.String DrawingPosition { get; set; }

		/// <summary>Gets or sets field IsCritical. </summary>
        public System.Nullable<System.Boolean> IsCritical { get; set; }

		/// <summary>Gets or sets field IsDangerousGoods. </summary>
        public System.Nullable<System.Boolean> IsDangerousGoods { get; set; }

		/// <summary>Gets or sets field IsOperationalCritical. </summary>
        public System.Nullable<System.Boolean> IsOperationalCritical { get; set; }

		/// <summary>Gets or sets field IsTechnicalCritical. </summary>
        public System.Nullable<System.Boolean> IsTechnicalCritical { get; set; }

		/// <summary>Gets or sets field MakersReference. </summary>
        public System.String MakersReference { get; set; }

		/// <summary>Gets or sets field MeasurementUnit. </summary>
        public System.String MeasurementUnit { get; set; }

		/// <summary>Gets or sets field MinimumStock. </summary>
        public System.Nullable<System.Int32> MinimumStock { get; set; }

		/// <summary>Gets or sets field NewInventoryStock. </summary>
        public System.Nullable<System.Int32> NewInventoryStock { get; set; }

		/// <summary>Gets or sets field OperationalMinStock. </summary>
        public System.Nullable<System.Int32> OperationalMinStock { get; set; }

		/// <summary>Gets or sets field PendingOrders. </summary>
        public System.Nullable<System.Int32> PendingOrders { get; set; }

		/// <summary>Gets or sets field PILIdNew. </summary>
        public System.String PilIdNew { get; set; }

		/// <summary>Gets or sets field PILIdReconditioned. </summary>
        public System.String PilIdReconditioned { get; set; }

		/// <summary>Gets or sets field PILIdUsed. </summary>
        public System.String PilIdUsed { get; set; }

		/// <summary>Gets or sets field PlateSheetNumber. </summary>
        public System.String PlateSheetNumber { get; set; }

		/// <summary>Gets or sets field PltId. </summary>
        public System.String PltId { get; set; }

		/// <summary>Gets or sets field PtrId. </summary>
        public System.String PtrId { get; set; }

		/// <summary>Gets or sets field RecommendedRob. </summary>
        public System.Nullable<System.Int32> RecommendedRob { get; set; }

		/// <summary>Gets or sets field ReconditionedInventoryStock. </summary>
        public System.Nullable<System.Int32> ReconditionedInventoryStock { get; set; }

		/// <summary>Gets or sets field ReorderLevelQuantity. </summary>
        public System.Nullable<System.Int32> ReorderLevelQuantity { get; set; }

		/// <summary>Gets or sets field ROB. </summary>
        public System.Nullable<System.Int32> Rob { get; set; }

		/// <summary>Gets or sets field ShelfLifeDuration. </summary>
        public System.Nullable<System.Int32> ShelfLifeDuration { get; set; }

		/// <summary>Gets or sets field ShelfLifeDurationUnit. </summary>
        public System.String ShelfLifeDurationUnit { get; set; }

		/// <summary>Gets or sets field TechnicalMinStock. </summary>
        public System.Nullable<System.Int32> TechnicalMinStock { get; set; }

		/// <summary>Gets or sets field TotalLocationStock. </summary>
        public System.Nullable<System.Int64> TotalLocationStock { get; set; }

		/// <summary>Gets or sets field TotalRecords. </summary>
        public System.Nullable<System.Int32> TotalRecords { get; set; }

		/// <summary>Gets or sets field TotalStock. </summary>
        public System.Nullable<System.Int64> TotalStock { get; set; }

		/// <summary>Gets or sets field UsedInventoryStock. </summary>
        public System.Nullable<System.Int32> UsedInventoryStock { get; set; }

		/// <summary>Gets or sets field VesselInventoryName. </summary>
        public System.String VesselInventoryName { get; set; }

		/// <summary>Gets or sets field VivId. </summary>
        public System.String VivId { get; set; }
    }
}
