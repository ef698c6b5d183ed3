/*
 * Hands out LLBLGen Pro entity field objects for the EntPurchInventoryLocation entity, one static
 * property per column, so that query code can name a column through a typed member instead of a
 * string. Each getter passes one member of EntPurchInventoryLocationFieldIndex to
 * EntityFieldFactory.Create and casts what comes back to EntityField2. The class keeps no state of
 * its own and needs no instance and no call order; every read goes straight to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class (factory) for the EntPurchInventoryLocation entity.</summary>
	public class EntPurchInventoryLocationFields
	{
		/// <summary>Creates a new EntPurchInventoryLocation.EilCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilCreatedBy
		{
			// The global:: prefix makes each type name here resolve from the root namespace, so a
			// type or namespace called SD or EvraTo declared closer to this code cannot capture
			// the lookup. The explicit cast is checked at run time: it throws InvalidCastException
			// if the factory returns an object of another type, and lets a null through unchanged.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilCreatedBy)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EilCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilCreatedOn)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EilDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilDeleted)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EilId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilId
		{
			// Nothing is cached: each read of EilId calls Create again, so code that reads it
			// twice gets two separate factory results rather than one stored value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilId)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EilLocationDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilLocationDescription
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilLocationDescription)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EilQuantity field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilQuantity
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilQuantity)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EilUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilUpdatedBy)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EilUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EilUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EilUpdatedOn)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.EpiId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EpiId
		{
			// The enum member name matches the property name here, as in every getter of this
			// class; renaming one without the other leaves a property whose name no longer says
			// which column it stands for.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.EpiId)); }
		}
		/// <summary>Creates a new EntPurchInventoryLocation.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is also a property of the other three field classes, but each of them passes
			// its own entity's enum, so EntPurchInventoryLocationFields.Rowguid names this
			// entity's column only.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.EntPurchInventoryLocationFieldIndex.Rowguid)); }
		}
	}
}
