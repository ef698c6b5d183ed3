/*
 * Gives query-building code a typed handle for each column of the PurchaseBasketProjection entity.
 * Every static property passes one member of PurchaseBasketProjectionFieldIndex to
 * EntityFieldFactory.Create and casts the result to LLBLGen's EntityField2. The class keeps no
 * state, so properties can be read in any order and one read never affects another. Which column a
 * property produces depends only on the enum member its getter passes; the property's own name
 * plays no part.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PurchaseBasketProjectionEntity</summary>
	public class PurchaseBasketProjectionFields
	{
		/// <summary>Creates a new PurchaseBasketProjectionEntity.PurchaseBasketId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PurchaseBasketId
		{
			// The explicit cast to EntityField2 throws InvalidCastException when this property is
			// read if the factory's result for this index is not an EntityField2, so such a
			// mismatch appears at first use rather than at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.PurchaseBasketId);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId
		{
			// VivId is tied to its column only by the enum member written here. Renaming or
			// removing that member on either side turns into a compile error on this line, which
			// keeps the property and the index in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.VivId);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId also appears on ReactivationWorkOrdersProjectionFields, but the two getters
			// pass members of different enums. They name columns of two separate entities and
			// cannot stand in for each other in a query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.PtrId);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
		{
			// Each read calls the factory again. A caller that sets an alias or another option on
			// a returned field should keep that reference, since reading ComponentName again goes
			// back to the factory and need not reflect the change.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.ComponentName);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.VesselInventoryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselInventoryName
		{
			// Nothing here checks the column's value type or nullability. Comparisons built on the
			// returned field use whatever type the factory attaches to this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.VesselInventoryName);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.MakersReference field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakersReference
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.MakersReference);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.DrawingPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.DrawingPosition);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.PlateSheetNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.PlateSheetNumber);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.MeasurementUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.MeasurementUnit);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.IsCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical
		{
			// IsCritical, IsTechnicalCritical and IsOperationalCritical are three separate indexes
			// in near-identical lines. Passing one of the other two members here by mistake would
			// silently return the wrong column, with no compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.IsCritical);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.IsTechnicalCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTechnicalCritical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.IsTechnicalCritical);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.IsOperationalCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOperationalCritical
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.IsOperationalCritical);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.MinimumStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumStock
		{
			// MinimumStock, TechnicalMinStock and OperationalMinStock are resolved independently
			// in the same way as the critical trio above, and this class does not relate their
			// values to one another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.MinimumStock);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.TechnicalMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalMinStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.TechnicalMinStock);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.OperationalMinStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalMinStock
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.OperationalMinStock);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.RecommendedRob field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecommendedRob
		{
			// RecommendedRob and Rob are separate columns despite the shared suffix. Copying this
			// getter for a new field without changing its enum member would expose this same
			// column under a second name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.RecommendedRob);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.ReorderLevelQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReorderLevelQuantity
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.ReorderLevelQuantity);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.Rob field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rob
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.Rob);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.RequestedQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedQuantity
		{
			// Adding a column to this class means adding a member to
			// PurchaseBasketProjectionFieldIndex and a getter like this one. An index the factory
			// cannot handle goes unnoticed until the property is read, because the class does no
			// work at load time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.RequestedQuantity);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.LastPurchaseCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastPurchaseCost
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.LastPurchaseCost);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.PendingOrders field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingOrders
		{
			// These are static properties with no backing field, so nothing is cached. Concurrent
			// readers on different threads each make their own factory call and share no state
			// through this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.PendingOrders);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.Model field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Model
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.Model);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.IsDangerousGoods field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDangerousGoods
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.IsDangerousGoods);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.SourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SourceId
		{
			// SourceId and Source are distinct indexes, and neither getter derives one from the
			// other. A query that needs both must read both properties.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.SourceId);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.Source field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Source
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.Source);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.RequestedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedDate
		{
			// Only the field description is produced here; no value is read or filtered.
			// Conditions and ordering come from the query the caller builds with the returned
			// field, such as a predicate or a sort clause.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.RequestedDate);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.Remarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.Remarks);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.RequestedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.RequestedBy);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.OperationalImpactName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalImpactName
		{
			// OperationalImpactName and OperationalImpactDesc are separate columns that this class
			// neither joins nor combines. Code that shows both must read each getter.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.OperationalImpactName);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.OperationalImpactDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalImpactDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.OperationalImpactDesc);}
		}
		/// <summary>Creates a new PurchaseBasketProjectionEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords
		{
			// TotalRecords is exposed exactly like the per-row columns, with one enum member, one
			// factory call and one cast. Nothing in this class treats it differently from the
			// others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PurchaseBasketProjectionFieldIndex.TotalRecords);}
		}
	}
}
