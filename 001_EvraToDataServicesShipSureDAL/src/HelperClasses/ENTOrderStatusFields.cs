/*
 * Gives query code field descriptors for the order status entity: each static property maps one
 * column to its ENTOrderStatusFieldIndex member and asks EntityFieldFactory.Create for the
 * matching field, cast to EntityField2. The class holds no fields and caches nothing, so
 * properties can be read in any order and any number of times.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ENTOrderStatusEntity</summary>
	public class ENTOrderStatusFields
	{
		/// <summary>Creates a new ENTOrderStatusEntity.EssApplicableForChangeStatus field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssApplicableForChangeStatus
		{
			// The three EssApplicableFor properties come first only because the properties are in
			// alphabetical order. Declaration order plays no part in which column a property
			// reads, because each one names its index member explicitly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssApplicableForChangeStatus);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssApplicableForOrder field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssApplicableForOrder
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssApplicableForOrder);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssApplicableForOrderLines field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssApplicableForOrderLines
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssApplicableForOrderLines);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssCreatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssCreatedBy);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssCreatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssCreatedOn);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssId
		{
			// Nothing in this class marks EssId as the key; it is produced exactly like the other
			// columns, through the same factory call and cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssId);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssName
		{
			// Unlike the mapping entities in this group, this entity exposes no Deleted or
			// IsActive column. A status query built from these fields therefore has no such flag
			// to filter on.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssName);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssUpdatedBy);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.EssUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EssUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.EssUpdatedOn);}
		}
		/// <summary>Creates a new ENTOrderStatusEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// If the factory's result is not an EntityField2, the explicit cast throws
			// InvalidCastException when this property is read, not when the class loads. No
			// property is evaluated until it is called.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ENTOrderStatusFieldIndex.Rowguid);}
		}
	}
}
