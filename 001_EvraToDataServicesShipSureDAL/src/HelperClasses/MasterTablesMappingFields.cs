/*
 * Lets query code refer to the MasterTablesMapping entity's columns through static EntityField2
 * properties instead of column names. Each getter sends one MasterTablesMappingFieldIndex member
 * through EntityFieldFactory.Create and casts the result to EntityField2. The getters share no
 * state and depend on no call order, and the enum member passed is their only input.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MasterTablesMappingEntity</summary>
	public class MasterTablesMappingFields
	{
		/// <summary>Creates a new MasterTablesMappingEntity.MtmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmCreatedBy
		{
			// The explicit cast throws InvalidCastException if the factory's result for this index
			// is not an EntityField2. The getter does no other checking.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmCreatedBy); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmCreatedOn); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmDescription); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmId
		{
			// MtmId and MtmIdentifier pass different index members, so the longer name is a
			// separate field. Picking the wrong one still compiles.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmId); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmIdentifier
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmIdentifier); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmModuleId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmModuleId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmModuleId); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmShortCode
		{
			// MtmShortCode, MtmTableName and MtmDescription are each distinct index members, so
			// filtering on one of them does not constrain the others.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmShortCode); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmTableName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmTableName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmTableName); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmUpdatedBy); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.MtmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtmUpdatedOn
		{
			// MtmUpdatedOn and MtmCreatedOn map to separate index members, so sorting or filtering
			// by one has no effect on the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.MtmUpdatedOn); }
		}

		/// <summary>Creates a new MasterTablesMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is keyed by MasterTablesMappingFieldIndex, so only this class's Rowguid
			// refers to the mapping entity. The property of the same name on any other helper
			// refers to that helper's entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MasterTablesMappingFieldIndex.Rowguid); }
		}

	}
}
