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
	/// <summary>Field Creation Class for entity ConsumablesForOrderProjection</summary>
	public class ConsumablesForOrderProjectionFields
	{
		#region Class Member Declarations

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtrId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PtrId
		{
			// Each read builds a new EntityField2 from the factory, so callers can set an alias or
			// an expression on the returned field without changing the field that other callers
			// receive.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.PtrId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PtrName. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PtrName
		{
			// The field is looked up by its ConsumablesForOrderProjectionFieldIndex member, so
			// renaming or reordering that enum changes which field this property returns.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.PtrName);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PvcName. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PvcName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.PvcName);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivName. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivName);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivMakersRef. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivMakersRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivMakersRef);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivDrawingPos. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivDrawingPos
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivDrawingPos);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivPlateSheetNumber. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivPlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivPlateSheetNumber);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field MunId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 MunId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.MunId);}
		}

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivCritical. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 VivCritical
        {
            // This property and VivRob are indented differently from the generated members around
            // them, so a regeneration may not keep them; they must be present in the index enum
            // for Create to resolve them.
            get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivCritical); }
        }

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivRob. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 VivRob
        {
            get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivRob); }
        }

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivMaxStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivMaxStock
		{
			// The value of the cast depends on the factory returning an EntityField2 for this
			// index; with any other type the cast throws InvalidCastException at runtime.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivMaxStock);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivMaxReorderLevel. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivMaxReorderLevel
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivMaxReorderLevel);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PilEstPrice. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PilEstPrice
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.PilEstPrice);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PendingOrders. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 PendingOrders
		{
			// The PendingOrders name also appears in GetInventoryStockDetailFields, but that
			// member is built from a different index enum, so the two are separate fields and
			// cannot be swapped between the two projections.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.PendingOrders);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field LastPurchaseCost. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 LastPurchaseCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.LastPurchaseCost);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ModelName. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 ModelName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.ModelName);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VivDangerousGoods. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VivDangerousGoods
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VivDangerousGoods);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field DglDescription. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 DglDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.DglDescription);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CatalogueItemId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 CatalogueItemId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.CatalogueItemId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CatalogueId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 CatalogueId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.CatalogueId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CatalogueName. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 CatalogueName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.CatalogueName);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field BaseSupplierUnitCost. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 BaseSupplierUnitCost
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.BaseSupplierUnitCost);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field Suppliers. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 Suppliers
		{
			// Suppliers is exposed as a single field, so the projection returns it as one column
			// value per row and not as a collection.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.Suppliers);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field BelvitoCategoryId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 BelvitoCategoryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.BelvitoCategoryId);}
		}

       
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field VlkIdCatalogSource. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 VlkIdCatalogSource
		{
			// This member follows an empty block inside the generated region; any field added by
			// hand here must also have a matching member in
			// ConsumablesForOrderProjectionFieldIndex.
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.VlkIdCatalogSource);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field CatalogItemSourceId. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 CatalogItemSourceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.CatalogItemSourceId);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ExtraStock. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 ExtraStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.ExtraStock);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field NewQty. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 NewQty
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.NewQty);}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field ReconditionedQty. </summary>
		/// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
		public static EntityField2 ReconditionedQty
		{
			get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.ReconditionedQty);}
		}

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field TotalRecords. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 TotalRecords
        {
            // TotalRecords is read from the same row as the data fields, so every row of a page
            // carries the same count, and an empty result set provides no count at all.
            get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.TotalRecords); }
        }

        /// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 object for the field PartHasImage. </summary>
        /// <returns>SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 instance</returns>
        public static EntityField2 PartHasImage
        {
            // Members added after the last generated field must keep their index entries in step,
            // because Create resolves a field by its enum value and not by the property name.
            get { return (EntityField2)EntityFieldFactory.Create(ConsumablesForOrderProjectionFieldIndex.PartHasImage); }
        }
        #endregion

        #region Custom Code

        #endregion
    }
}
