/*
 * Maps each FNBankSSMapping entity field to a static getter. Each getter passes one
 * FNBankSSMappingFieldIndex member to EntityFieldFactory.Create and casts the result to the
 * LLBLGen Pro adapter field type EntityField2. The class keeps no state and no cache, so every
 * read calls the factory again. A caller that uses the same field several times while building a
 * predicate, sort clause or projection can hold the returned object in a local variable instead of
 * reading the property repeatedly.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity FNBankSSMappingEntity</summary>
	public class FNBankSSMappingFields
	{
		/// <summary>Creates a new FNBankSSMappingEntity.BsmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmCreatedBy
		{
			// The explicit cast throws InvalidCastException if the factory hands back an object
			// that is not an EntityField2, while a null result passes through the cast unchanged
			// and reaches the caller as null.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmCreatedBy)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BsmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmCreatedOn
		{
			// The enum member is referenced by name. Renaming or removing BsmCreatedOn in
			// FNBankSSMappingFieldIndex makes this line fail to compile rather than quietly
			// pointing at another field.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmCreatedOn)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BsmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmId
		{
			// BsmId also appears in FnbankSsmappingTempFields, but that class goes through its own
			// index enum, so the two objects describe fields of different entities.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmId)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BsmSsentityName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmSsentityName
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmSsentityName)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BsmSsentityValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmSsentityValue
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmSsentityValue)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BsmSsmapper field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmSsmapper
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmSsmapper)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BsmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmUpdatedBy
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmUpdatedBy)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BsmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BsmUpdatedOn
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BsmUpdatedOn)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.BtdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtdId
		{
			// BtdId is also exposed by FNBankTranDetailFields and FnbankTranDetailsTempFields.
			// Each of those passes a member of its own index enum, so the three objects are not
			// interchangeable when a query targets one particular entity.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.BtdId)));}
		}

		/// <summary>Creates a new FNBankSSMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid is fetched the same way as the prefixed fields. Its only tie to this entity
			// is the FNBankSSMappingFieldIndex member passed in.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(FNBankSSMappingFieldIndex.Rowguid)));}
		}

	}

}
