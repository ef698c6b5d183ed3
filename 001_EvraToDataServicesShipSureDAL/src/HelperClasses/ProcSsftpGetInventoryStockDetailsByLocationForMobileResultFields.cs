/*
 * Hands out field objects for the rows of the
 * ProcSsftpGetInventoryStockDetailsByLocationForMobileResult entity, one static read-only property
 * per column. Every property works the same way: it passes its own member of
 * ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no fields and no
 * shared state, so the properties can be read in any order and from any caller. The enum member
 * alone decides which column a property returns.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity</summary>
	public class ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFields
	{
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.VivId field instance</summary>
		public static EntityField2 VivId
		{
			// The explicit cast to EntityField2 throws InvalidCastException at run time if the
			// factory returns an object of another type. Because the getter calls the factory on
			// every read, two reads of VivId are two separate Create calls. Keep the result in a
			// local if the same object is needed twice.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.VivId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.PtrId field instance</summary>
		public static EntityField2 PtrId
		{
			// The index passed here must be the one named like the property. If a getter is copied
			// and its index is not changed, it compiles but quietly returns another column's
			// field.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.PtrId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName
		{
			// Adding a column takes both a new member in the FieldIndex enum and a getter like
			// this one. Without the enum member, the getter does not compile.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.ComponentName);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.VesselInventoryName field instance</summary>
		public static EntityField2 VesselInventoryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.VesselInventoryName);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.MakersReference field instance</summary>
		public static EntityField2 MakersReference
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.MakersReference);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.DrawingPosition field instance</summary>
		public static EntityField2 DrawingPosition
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.DrawingPosition);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.PlateSheetNumber field instance</summary>
		public static EntityField2 PlateSheetNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.PlateSheetNumber);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.MeasurementUnit field instance</summary>
		public static EntityField2 MeasurementUnit
		{
			// The order of the properties in this class has no effect on which column is returned;
			// only the enum member passed to Create selects it.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.MeasurementUnit);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.IsCritical field instance</summary>
		public static EntityField2 IsCritical
		{
			// IsCritical, IsTechnicalCritical and IsOperationalCritical are three separate
			// indices, so each getter returns the field for its own column and none is derived
			// from the others.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.IsCritical);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.IsTechnicalCritical field instance</summary>
		public static EntityField2 IsTechnicalCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.IsTechnicalCritical);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.IsOperationalCritical field instance</summary>
		public static EntityField2 IsOperationalCritical
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.IsOperationalCritical);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.MinimumStock field instance</summary>
		public static EntityField2 MinimumStock
		{
			// MinimumStock, TechnicalMinStock and OperationalMinStock are likewise read through
			// three independent indices. Nothing here relates or combines their values.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.MinimumStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.TechnicalMinStock field instance</summary>
		public static EntityField2 TechnicalMinStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.TechnicalMinStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.OperationalMinStock field instance</summary>
		public static EntityField2 OperationalMinStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.OperationalMinStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.RecommendedRob field instance</summary>
		public static EntityField2 RecommendedRob
		{
			// RecommendedRob and Rob use different enum members, so a typo that swaps them gives
			// the wrong column without any compile error.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.RecommendedRob);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.ReorderLevelQuantity field instance</summary>
		public static EntityField2 ReorderLevelQuantity
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.ReorderLevelQuantity);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.Rob field instance</summary>
		public static EntityField2 Rob
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.Rob);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.TotalStock field instance</summary>
		public static EntityField2 TotalStock
		{
			// TotalStock and TotalLocationStock are distinct indices. This getter returns only the
			// TotalStock field and computes no totals; any summing is left to whatever produces
			// the row values.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.TotalStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.PilIdNew field instance</summary>
		public static EntityField2 PilIdNew
		{
			// The three PilId getters (New, Reconditioned, Used) follow the same pattern. Each one
			// must keep its matching suffix in the enum member, or it returns the field of a
			// sibling column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.PilIdNew);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.PilIdReconditioned field instance</summary>
		public static EntityField2 PilIdReconditioned
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.PilIdReconditioned);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.PilIdUsed field instance</summary>
		public static EntityField2 PilIdUsed
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.PilIdUsed);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.PltId field instance</summary>
		public static EntityField2 PltId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.PltId);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.NewInventoryStock field instance</summary>
		public static EntityField2 NewInventoryStock
		{
			// NewInventoryStock, ReconditionedInventoryStock and UsedInventoryStock map one to one
			// onto their own indices, as the PilId group does.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.NewInventoryStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.ReconditionedInventoryStock field instance</summary>
		public static EntityField2 ReconditionedInventoryStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.ReconditionedInventoryStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.UsedInventoryStock field instance</summary>
		public static EntityField2 UsedInventoryStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.UsedInventoryStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.TotalLocationStock field instance</summary>
		public static EntityField2 TotalLocationStock
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.TotalLocationStock);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.PendingOrders field instance</summary>
		public static EntityField2 PendingOrders
		{
			// Like every other getter, PendingOrders does nothing but forward the index to the
			// factory and cast the result. Any change in behaviour belongs in the factory, not
			// here.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.PendingOrders);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.IsDangerousGoods field instance</summary>
		public static EntityField2 IsDangerousGoods
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.IsDangerousGoods);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.ShelfLifeDuration field instance</summary>
		public static EntityField2 ShelfLifeDuration
		{
			// ShelfLifeDuration and ShelfLifeDurationUnit are separate fields. Reading one never
			// brings in the other, so code that needs both must read both properties.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.ShelfLifeDuration);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.ShelfLifeDurationUnit field instance</summary>
		public static EntityField2 ShelfLifeDurationUnit
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.ShelfLifeDurationUnit);}
		}
		
		/// <summary>Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultEntity.TotalRecords field instance</summary>
		public static EntityField2 TotalRecords
		{
			// TotalRecords is the last getter and works the same way as the rest. Whatever its
			// value means, this class treats it as an ordinary column with its own index.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.TotalRecords);}
		}
	}
}
