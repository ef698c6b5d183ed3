///////////////////////////////////////////////////////////////
// This is generated code. This code is generated on:
// No-Template (any editor you can use to edit the code with, like Notepad, Visual Studio, emacs, vi, etc.)
//
// Please see the template documentation included with the template for more information on 
// how to make modifications to this generated file.
//////////////////////////////////////////////////////////////
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetInventoryStockDetail</summary>
	public class GetInventoryStockDetailFields
	{
		#region Class Member Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivId
		{
			// VivId and PtrId both have counterparts in ConsumablesForOrderProjectionFields, but
			// each class creates its fields from its own index enum, so matching names do not give
			// interchangeable fields.
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.VivId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtrId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PtrId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.PtrId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ComponentName. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 ComponentName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.ComponentName);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VesselInventoryName. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VesselInventoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.VesselInventoryName);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field MakersReference. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 MakersReference
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.MakersReference);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field DrawingPosition. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 DrawingPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.DrawingPosition);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PlateSheetNumber. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.PlateSheetNumber);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field MeasurementUnit. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 MeasurementUnit
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.MeasurementUnit);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field IsCritical. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 IsCritical
		{
			// IsCritical, IsTechnicalCritical and IsOperationalCritical are three separate fields;
			// reading one of them says nothing about the values of the other two.
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.IsCritical);}
		}

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field IsTechnicalCritical. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 IsTechnicalCritical
        {
            // This property and IsOperationalCritical are indented unlike the generated members,
            // and they depend on matching members in GetInventoryStockDetailFieldIndex.
            get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.IsTechnicalCritical); }
        }

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field IsOperationalCritical. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 IsOperationalCritical
        {
            get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.IsOperationalCritical); }
        }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field MinimumStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 MinimumStock
		{
			// MinimumStock, TechnicalMinStock and OperationalMinStock are read as separate
			// columns, and this class does not combine them; any comparison between them happens
			// in the caller or in the query.
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.MinimumStock);}
		}

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TechnicalMinStock. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 TechnicalMinStock
        {
            // Create resolves this field by its index value, so if TechnicalMinStock is missing
            // from the enum, this property will not compile.
            get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.TechnicalMinStock); }
        }

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field OperationalMinStock. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 OperationalMinStock
        {
            get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.OperationalMinStock); }
        }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field RecommendedRob. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 RecommendedRob
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.RecommendedRob);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ReorderLevelQuantity. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 ReorderLevelQuantity
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.ReorderLevelQuantity);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Rob. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 Rob
		{
			// Rob, TotalStock and TotalLocationStock are three distinct fields; this class does
			// not check that any one of them equals a sum of the others.
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.Rob);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TotalStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 TotalStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.TotalStock);} 
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PilIdNew. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PilIdNew
		{
			// PilIdNew, PilIdReconditioned and PilIdUsed pair up with NewInventoryStock,
			// ReconditionedInventoryStock and UsedInventoryStock further down; they are separate
			// fields with nothing here that links each pair.
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.PilIdNew);}
		}

		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PilIdReconditioned. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PilIdReconditioned
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.PilIdReconditioned);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PilIdUsed. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PilIdUsed
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.PilIdUsed);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PltId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PltId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.PltId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field NewInventoryStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 NewInventoryStock
		{
			// Each stock condition is its own field, so a caller that needs the overall figure
			// must choose TotalStock or add these up for itself.
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.NewInventoryStock);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ReconditionedInventoryStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 ReconditionedInventoryStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.ReconditionedInventoryStock);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field UsedInventoryStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 UsedInventoryStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.UsedInventoryStock);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TotalLocationStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 TotalLocationStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.TotalLocationStock);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PendingOrders. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PendingOrders
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.PendingOrders);}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TotalRecords. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 TotalRecords
		{
			// As in the consumables projection, the same count is repeated on every row, and an
			// empty page returns no count.
			get { return (EntityField2)EntityFieldFactory.Create(GetInventoryStockDetailFieldIndex.TotalRecords);}
		}

		#endregion
		
		#region Custom Code
		
		#endregion
	}
}
