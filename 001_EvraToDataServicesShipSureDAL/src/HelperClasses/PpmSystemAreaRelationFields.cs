/*
 * Exposes each field of PpmSystemAreaRelationEntity as a static EntityField2 property, so query
 * code can name a field in a typed way instead of by a string column name. Every getter hands its
 * own PpmSystemAreaRelationFieldIndex member to EntityFieldFactory.Create and casts the result.
 * Nothing is cached and the class holds no state, so the properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmSystemAreaRelationEntity</summary>
	public class PpmSystemAreaRelationFields
	{
		/// <summary>Creates a new PpmSystemAreaRelationEntity.PgrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
		{
			// The global:: qualifier resolves SD and EvraTo from the root namespace, so a nested
			// type or namespace with the same name cannot capture these references.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmSystemAreaRelationFieldIndex.PgrId); }
		}
		/// <summary>Creates a new PpmSystemAreaRelationEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// No backing field stores the result, so the factory is called again on every read of
			// Rowguid.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmSystemAreaRelationFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new PpmSystemAreaRelationEntity.SarDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SarDeleted
		{
			// The explicit cast throws InvalidCastException at run time if the factory returns a
			// field that is not an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmSystemAreaRelationFieldIndex.SarDeleted); }
		}
		/// <summary>Creates a new PpmSystemAreaRelationEntity.SarId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SarId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmSystemAreaRelationFieldIndex.SarId); }
		}
		/// <summary>Creates a new PpmSystemAreaRelationEntity.SarUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SarUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmSystemAreaRelationFieldIndex.SarUpdatedBy); }
		}
		/// <summary>Creates a new PpmSystemAreaRelationEntity.SarUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SarUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmSystemAreaRelationFieldIndex.SarUpdatedOn); }
		}
		/// <summary>Creates a new PpmSystemAreaRelationEntity.SyaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyaId
		{
			// The property name and its enum member must stay paired. Passing another
			// PpmSystemAreaRelationFieldIndex value here would still compile, but it would return
			// a different column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmSystemAreaRelationFieldIndex.SyaId); }
		}
	}
}
