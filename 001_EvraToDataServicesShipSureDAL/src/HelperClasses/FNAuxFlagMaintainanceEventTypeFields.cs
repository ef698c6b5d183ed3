/*
 * Supplies EntityField2 objects for FNAuxFlagMaintainanceEventTypeEntity through seven static
 * getters. Each getter forwards its FNAuxFlagMaintainanceEventTypeFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. It keeps no state of its own, so
 * the getters can be read in any order and any number of times.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNAuxFlagMaintainanceEventTypeEntity</summary>
	public class FNAuxFlagMaintainanceEventTypeFields
	{
		/// <summary>Creates a new FNAuxFlagMaintainanceEventTypeEntity.AfeCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfeCreatedBy
		{
			// A factory result that is not an EntityField2 makes this explicit cast throw
			// InvalidCastException, and a null result is returned as null.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceEventTypeFieldIndex.AfeCreatedBy); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceEventTypeEntity.AfeCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfeCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceEventTypeFieldIndex.AfeCreatedOn); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceEventTypeEntity.AfeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfeId
		{
			// AfeId here comes from FNAuxFlagMaintainanceEventTypeFieldIndex. The audit log field
			// class has its own AfeId built from its own enum, so the two are separate fields.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceEventTypeFieldIndex.AfeId); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceEventTypeEntity.AfeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfeName
		{
			// AfeName maps to the enum member with exactly the same name, a pairing every getter
			// in this class relies on.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceEventTypeFieldIndex.AfeName); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceEventTypeEntity.AfeUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfeUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceEventTypeFieldIndex.AfeUpdatedBy); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceEventTypeEntity.AfeUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AfeUpdatedOn
		{
			// AfeUpdatedOn calls the factory on each read. Nothing in this class holds the created
			// field between calls.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceEventTypeFieldIndex.AfeUpdatedOn); }
		}

		/// <summary>Creates a new FNAuxFlagMaintainanceEventTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid resolves through this entity's enum, so it differs from the Rowguid getters
			// of the other classes here.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNAuxFlagMaintainanceEventTypeFieldIndex.Rowguid); }
		}
	}
}
