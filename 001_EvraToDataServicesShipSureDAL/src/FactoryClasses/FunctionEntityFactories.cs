namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
		/// <summary>Entity factory for concrete instances of the entity type FixedAssetEventTypeEntity.</summary>
	[Serializable]
	public class FixedAssetEventTypeEntityFactory : EntityFactoryBase2<FixedAssetEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public FixedAssetEventTypeEntityFactory():base("FixedAssetEventTypeEntity", EntityType.FixedAssetEventTypeEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a new entity around the given fields and never returns null. The
			// fields are handed on without a null check, so an empty or null collection is left to
			// the entity constructor to handle. The concrete type built here must stay the same as
			// the generic argument and the EntityType passed to the base constructor. If they
			// differ, this factory would make entities that don't match the type it was registered
			// for.
			IEntity2 entityToReturn = new FixedAssetEventTypeEntity(fields);
			// The entity is returned as IEntity2 so that callers can use every factory in this
			// file the same way, whatever entity type it makes.
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FixedAssetHeaderEntity.</summary>
	[Serializable]
	public class FixedAssetHeaderEntityFactory : EntityFactoryBase2<FixedAssetHeaderEntity>
	{
		/// <summary>CTor</summary>
		public FixedAssetHeaderEntityFactory():base("FixedAssetHeaderEntity", EntityType.FixedAssetHeaderEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FixedAssetHeaderEntity, matching the generic
			// argument and EntityType.FixedAssetHeaderEntity given to the base.
			IEntity2 entityToReturn = new FixedAssetHeaderEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FixedAssetProjectEntity.</summary>
	[Serializable]
	public class FixedAssetProjectEntityFactory : EntityFactoryBase2<FixedAssetProjectEntity>
	{
		/// <summary>CTor</summary>
		public FixedAssetProjectEntityFactory():base("FixedAssetProjectEntity", EntityType.FixedAssetProjectEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FixedAssetProjectEntity, matching the type
			// this factory registers with its base.
			IEntity2 entityToReturn = new FixedAssetProjectEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FixedAssetStatuEntity.</summary>
	[Serializable]
	public class FixedAssetStatuEntityFactory : EntityFactoryBase2<FixedAssetStatuEntity>
	{
		/// <summary>CTor</summary>
		public FixedAssetStatuEntityFactory():base("FixedAssetStatuEntity", EntityType.FixedAssetStatuEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// FixedAssetStatuEntity is named here exactly as it is in the base constructor call
			// and the generic argument, and all three must stay the same.
			IEntity2 entityToReturn = new FixedAssetStatuEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FixedAssetSubclassEntity.</summary>
	[Serializable]
	public class FixedAssetSubclassEntityFactory : EntityFactoryBase2<FixedAssetSubclassEntity>
	{
		/// <summary>CTor</summary>
		public FixedAssetSubclassEntityFactory():base("FixedAssetSubclassEntity", EntityType.FixedAssetSubclassEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new FixedAssetSubclassEntity is built on every call, and the fields collection is
			// passed through as given.
			IEntity2 entityToReturn = new FixedAssetSubclassEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnAccCompanyInterfaceColumnEntity.</summary>
	[Serializable]
	public class FnAccCompanyInterfaceColumnEntityFactory : EntityFactoryBase2<FnAccCompanyInterfaceColumnEntity>
	{
		/// <summary>CTor</summary>
		public FnAccCompanyInterfaceColumnEntityFactory():base("FnAccCompanyInterfaceColumnEntity", EntityType.FnAccCompanyInterfaceColumnEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnAccCompanyInterfaceColumnEntity, matching
			// the generic argument and the EntityType value.
			IEntity2 entityToReturn = new FnAccCompanyInterfaceColumnEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNATCCodeEntity.</summary>
	[Serializable]
	public class FNATCCodeEntityFactory : EntityFactoryBase2<FNATCCodeEntity>
	{
		/// <summary>CTor</summary>
		public FNATCCodeEntityFactory():base("FNATCCodeEntity", EntityType.FNATCCodeEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// FNATCCodeEntity is named here exactly as it is in the base constructor call, and all
			// of its names must stay the same.
			IEntity2 entityToReturn = new FNATCCodeEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNAttributeLookupEntity.</summary>
	[Serializable]
	public class FNAttributeLookupEntityFactory : EntityFactoryBase2<FNAttributeLookupEntity>
	{
		/// <summary>CTor</summary>
		public FNAttributeLookupEntityFactory():base("FNAttributeLookupEntity", EntityType.FNAttributeLookupEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNAttributeLookupEntity, matching the type
			// this factory registers with its base.
			IEntity2 entityToReturn = new FNAttributeLookupEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNAuxFlagMaintainanceAuditLogEntity.</summary>
	[Serializable]
	public class FNAuxFlagMaintainanceAuditLogEntityFactory : EntityFactoryBase2<FNAuxFlagMaintainanceAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public FNAuxFlagMaintainanceAuditLogEntityFactory():base("FNAuxFlagMaintainanceAuditLogEntity", EntityType.FNAuxFlagMaintainanceAuditLogEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNAuxFlagMaintainanceAuditLogEntity, spelled
			// exactly as in the base constructor call and the generic argument.
			IEntity2 entityToReturn = new FNAuxFlagMaintainanceAuditLogEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNAuxFlagMaintainanceEventTypeEntity.</summary>
	[Serializable]
	public class FNAuxFlagMaintainanceEventTypeEntityFactory : EntityFactoryBase2<FNAuxFlagMaintainanceEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public FNAuxFlagMaintainanceEventTypeEntityFactory():base("FNAuxFlagMaintainanceEventTypeEntity", EntityType.FNAuxFlagMaintainanceEventTypeEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNAuxFlagMaintainanceEventTypeEntity, spelled
			// exactly as in the base constructor call and the generic argument.
			IEntity2 entityToReturn = new FNAuxFlagMaintainanceEventTypeEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnbankChrgesPayableEntity.</summary>
	[Serializable]
	public class FnbankChrgesPayableEntityFactory : EntityFactoryBase2<FnbankChrgesPayableEntity>
	{
		/// <summary>CTor</summary>
		public FnbankChrgesPayableEntityFactory():base("FnbankChrgesPayableEntity", EntityType.FnbankChrgesPayableEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// FnbankChrgesPayableEntity is named here exactly as it is in the base constructor
			// call, and all of its names must stay the same.
			IEntity2 entityToReturn = new FnbankChrgesPayableEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnbankPaymentTypeEntity.</summary>
	[Serializable]
	public class FnbankPaymentTypeEntityFactory : EntityFactoryBase2<FnbankPaymentTypeEntity>
	{
		/// <summary>CTor</summary>
		public FnbankPaymentTypeEntityFactory():base("FnbankPaymentTypeEntity", EntityType.FnbankPaymentTypeEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnbankPaymentTypeEntity, matching the generic
			// argument and the EntityType value.
			IEntity2 entityToReturn = new FnbankPaymentTypeEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNBankSettleInBatchReqEntity.</summary>
	[Serializable]
	public class FNBankSettleInBatchReqEntityFactory : EntityFactoryBase2<FNBankSettleInBatchReqEntity>
	{
		/// <summary>CTor</summary>
		public FNBankSettleInBatchReqEntityFactory():base("FNBankSettleInBatchReqEntity", EntityType.FNBankSettleInBatchReqEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNBankSettleInBatchReqEntity, matching the
			// type this factory registers with its base.
			IEntity2 entityToReturn = new FNBankSettleInBatchReqEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNBankSSMappingEntity.</summary>
	[Serializable]
	public class FNBankSSMappingEntityFactory : EntityFactoryBase2<FNBankSSMappingEntity>
	{
		/// <summary>CTor</summary>
		public FNBankSSMappingEntityFactory():base("FNBankSSMappingEntity", EntityType.FNBankSSMappingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNBankSSMappingEntity.
			// FnbankSsmappingTempEntity is a separate type with its own factory, and neither may
			// be built in place of the other.
			IEntity2 entityToReturn = new FNBankSSMappingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnbankSsmappingTempEntity.</summary>
	[Serializable]
	public class FnbankSsmappingTempEntityFactory : EntityFactoryBase2<FnbankSsmappingTempEntity>
	{
		/// <summary>CTor</summary>
		public FnbankSsmappingTempEntityFactory():base("FnbankSsmappingTempEntity", EntityType.FnbankSsmappingTempEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnbankSsmappingTempEntity and not
			// FNBankSSMappingEntity, even though the names are close.
			IEntity2 entityToReturn = new FnbankSsmappingTempEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNBankTranDetailEntity.</summary>
	[Serializable]
	public class FNBankTranDetailEntityFactory : EntityFactoryBase2<FNBankTranDetailEntity>
	{
		/// <summary>CTor</summary>
		public FNBankTranDetailEntityFactory():base("FNBankTranDetailEntity", EntityType.FNBankTranDetailEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNBankTranDetailEntity.
			// FnbankTranDetailsTempEntity is a separate type with its own factory.
			IEntity2 entityToReturn = new FNBankTranDetailEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnbankTranDetailsTempEntity.</summary>
	[Serializable]
	public class FnbankTranDetailsTempEntityFactory : EntityFactoryBase2<FnbankTranDetailsTempEntity>
	{
		/// <summary>CTor</summary>
		public FnbankTranDetailsTempEntityFactory():base("FnbankTranDetailsTempEntity", EntityType.FnbankTranDetailsTempEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnbankTranDetailsTempEntity, which is a
			// separate type from FNBankTranDetailEntity.
			IEntity2 entityToReturn = new FnbankTranDetailsTempEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNBankTranHeaderEntity.</summary>
	[Serializable]
	public class FNBankTranHeaderEntityFactory : EntityFactoryBase2<FNBankTranHeaderEntity>
	{
		/// <summary>CTor</summary>
		public FNBankTranHeaderEntityFactory():base("FNBankTranHeaderEntity", EntityType.FNBankTranHeaderEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNBankTranHeaderEntity.
			// FnBankTranHeaderTempEntity is a separate type with its own factory.
			IEntity2 entityToReturn = new FNBankTranHeaderEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnBankTranHeaderTempEntity.</summary>
	[Serializable]
	public class FnBankTranHeaderTempEntityFactory : EntityFactoryBase2<FnBankTranHeaderTempEntity>
	{
		/// <summary>CTor</summary>
		public FnBankTranHeaderTempEntityFactory():base("FnBankTranHeaderTempEntity", EntityType.FnBankTranHeaderTempEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnBankTranHeaderTempEntity, which is a
			// separate type from FNBankTranHeaderEntity.
			IEntity2 entityToReturn = new FnBankTranHeaderTempEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnDeferredIncGroupCoyMappingEntity.</summary>
	[Serializable]
	public class FnDeferredIncGroupCoyMappingEntityFactory : EntityFactoryBase2<FnDeferredIncGroupCoyMappingEntity>
	{
		/// <summary>CTor</summary>
		public FnDeferredIncGroupCoyMappingEntityFactory():base("FnDeferredIncGroupCoyMappingEntity", EntityType.FnDeferredIncGroupCoyMappingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnDeferredIncGroupCoyMappingEntity, matching
			// the generic argument and the EntityType value.
			IEntity2 entityToReturn = new FnDeferredIncGroupCoyMappingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnDeferredIncomeGroupEntity.</summary>
	[Serializable]
	public class FnDeferredIncomeGroupEntityFactory : EntityFactoryBase2<FnDeferredIncomeGroupEntity>
	{
		/// <summary>CTor</summary>
		public FnDeferredIncomeGroupEntityFactory():base("FnDeferredIncomeGroupEntity", EntityType.FnDeferredIncomeGroupEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnDeferredIncomeGroupEntity, matching the
			// type this factory registers with its base.
			IEntity2 entityToReturn = new FnDeferredIncomeGroupEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNEPaymentBatchProcessDetailEntity.</summary>
	[Serializable]
	public class FNEPaymentBatchProcessDetailEntityFactory : EntityFactoryBase2<FNEPaymentBatchProcessDetailEntity>
	{
		/// <summary>CTor</summary>
		public FNEPaymentBatchProcessDetailEntityFactory():base("FNEPaymentBatchProcessDetailEntity", EntityType.FNEPaymentBatchProcessDetailEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNEPaymentBatchProcessDetailEntity. The
			// request and status code types in this file have factories of their own.
			IEntity2 entityToReturn = new FNEPaymentBatchProcessDetailEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNEPaymentBatchProcessRequestEntity.</summary>
	[Serializable]
	public class FNEPaymentBatchProcessRequestEntityFactory : EntityFactoryBase2<FNEPaymentBatchProcessRequestEntity>
	{
		/// <summary>CTor</summary>
		public FNEPaymentBatchProcessRequestEntityFactory():base("FNEPaymentBatchProcessRequestEntity", EntityType.FNEPaymentBatchProcessRequestEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNEPaymentBatchProcessRequestEntity, matching
			// the generic argument and the EntityType value.
			IEntity2 entityToReturn = new FNEPaymentBatchProcessRequestEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNEPaymentBatchProcessStatusCodeEntity.</summary>
	[Serializable]
	public class FNEPaymentBatchProcessStatusCodeEntityFactory : EntityFactoryBase2<FNEPaymentBatchProcessStatusCodeEntity>
	{
		/// <summary>CTor</summary>
		public FNEPaymentBatchProcessStatusCodeEntityFactory():base("FNEPaymentBatchProcessStatusCodeEntity", EntityType.FNEPaymentBatchProcessStatusCodeEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNEPaymentBatchProcessStatusCodeEntity,
			// matching the type this factory registers with its base.
			IEntity2 entityToReturn = new FNEPaymentBatchProcessStatusCodeEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNExtractMappingEntity.</summary>
	[Serializable]
	public class FNExtractMappingEntityFactory : EntityFactoryBase2<FNExtractMappingEntity>
	{
		/// <summary>CTor</summary>
		public FNExtractMappingEntityFactory():base("FNExtractMappingEntity", EntityType.FNExtractMappingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNExtractMappingEntity, which is a separate
			// type from FNExtractMasterEntity.
			IEntity2 entityToReturn = new FNExtractMappingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNExtractMasterEntity.</summary>
	[Serializable]
	public class FNExtractMasterEntityFactory : EntityFactoryBase2<FNExtractMasterEntity>
	{
		/// <summary>CTor</summary>
		public FNExtractMasterEntityFactory():base("FNExtractMasterEntity", EntityType.FNExtractMasterEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNExtractMasterEntity, which is a separate
			// type from FNExtractMappingEntity.
			IEntity2 entityToReturn = new FNExtractMasterEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNFinancialStmntsMasterEntity.</summary>
	[Serializable]
	public class FNFinancialStmntsMasterEntityFactory : EntityFactoryBase2<FNFinancialStmntsMasterEntity>
	{
		/// <summary>CTor</summary>
		public FNFinancialStmntsMasterEntityFactory():base("FNFinancialStmntsMasterEntity", EntityType.FNFinancialStmntsMasterEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNFinancialStmntsMasterEntity, spelled with
			// "Stmnts" as in the base constructor call.
			IEntity2 entityToReturn = new FNFinancialStmntsMasterEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNFinancialStmtsAccountMappingEntity.</summary>
	[Serializable]
	public class FNFinancialStmtsAccountMappingEntityFactory : EntityFactoryBase2<FNFinancialStmtsAccountMappingEntity>
	{
		/// <summary>CTor</summary>
		public FNFinancialStmtsAccountMappingEntityFactory():base("FNFinancialStmtsAccountMappingEntity", EntityType.FNFinancialStmtsAccountMappingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNFinancialStmtsAccountMappingEntity, spelled
			// with "Stmts" as in the base constructor call.
			IEntity2 entityToReturn = new FNFinancialStmtsAccountMappingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfixedAssetAuditLogEntity.</summary>
	[Serializable]
	public class FnfixedAssetAuditLogEntityFactory : EntityFactoryBase2<FnfixedAssetAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public FnfixedAssetAuditLogEntityFactory():base("FnfixedAssetAuditLogEntity", EntityType.FnfixedAssetAuditLogEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfixedAssetAuditLogEntity, matching the
			// generic argument and the EntityType value.
			IEntity2 entityToReturn = new FnfixedAssetAuditLogEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNFleetMessageMaintainerEntity.</summary>
	[Serializable]
	public class FNFleetMessageMaintainerEntityFactory : EntityFactoryBase2<FNFleetMessageMaintainerEntity>
	{
		/// <summary>CTor</summary>
		public FNFleetMessageMaintainerEntityFactory():base("FNFleetMessageMaintainerEntity", EntityType.FNFleetMessageMaintainerEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNFleetMessageMaintainerEntity, which is a
			// separate type from FNFleetMessageMappingEntity.
			IEntity2 entityToReturn = new FNFleetMessageMaintainerEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNFleetMessageMappingEntity.</summary>
	[Serializable]
	public class FNFleetMessageMappingEntityFactory : EntityFactoryBase2<FNFleetMessageMappingEntity>
	{
		/// <summary>CTor</summary>
		public FNFleetMessageMappingEntityFactory():base("FNFleetMessageMappingEntity", EntityType.FNFleetMessageMappingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNFleetMessageMappingEntity, which is a
			// separate type from FNFleetMessageMaintainerEntity.
			IEntity2 entityToReturn = new FNFleetMessageMappingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfrdetVesExtraordinaryItemEntity.</summary>
	[Serializable]
	public class FnfrdetVesExtraordinaryItemEntityFactory : EntityFactoryBase2<FnfrdetVesExtraordinaryItemEntity>
	{
		/// <summary>CTor</summary>
		public FnfrdetVesExtraordinaryItemEntityFactory():base("FnfrdetVesExtraordinaryItemEntity", EntityType.FnfrdetVesExtraordinaryItemEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfrdetVesExtraordinaryItemEntity, which is a
			// separate type from FnfundReqExtraOrdItemEntity.
			IEntity2 entityToReturn = new FnfrdetVesExtraordinaryItemEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqBankMappingEntity.</summary>
	[Serializable]
	public class FnfundReqBankMappingEntityFactory : EntityFactoryBase2<FnfundReqBankMappingEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqBankMappingEntityFactory():base("FnfundReqBankMappingEntity", EntityType.FnfundReqBankMappingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqBankMappingEntity, matching the type
			// this factory registers with its base.
			IEntity2 entityToReturn = new FnfundReqBankMappingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqDetailAuditEventTypeEntity.</summary>
	[Serializable]
	public class FnfundReqDetailAuditEventTypeEntityFactory : EntityFactoryBase2<FnfundReqDetailAuditEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqDetailAuditEventTypeEntityFactory():base("FnfundReqDetailAuditEventTypeEntity", EntityType.FnfundReqDetailAuditEventTypeEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqDetailAuditEventTypeEntity, which is
			// a separate type from the audit log entity below.
			IEntity2 entityToReturn = new FnfundReqDetailAuditEventTypeEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqDetailAuditLogEntity.</summary>
	[Serializable]
	public class FnfundReqDetailAuditLogEntityFactory : EntityFactoryBase2<FnfundReqDetailAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqDetailAuditLogEntityFactory():base("FnfundReqDetailAuditLogEntity", EntityType.FnfundReqDetailAuditLogEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqDetailAuditLogEntity, which is a
			// separate type from the audit event type entity above.
			IEntity2 entityToReturn = new FnfundReqDetailAuditLogEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqExclBdgAccEntity.</summary>
	[Serializable]
	public class FnfundReqExclBdgAccEntityFactory : EntityFactoryBase2<FnfundReqExclBdgAccEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqExclBdgAccEntityFactory():base("FnfundReqExclBdgAccEntity", EntityType.FnfundReqExclBdgAccEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqExclBdgAccEntity, matching the
			// generic argument and the EntityType value.
			IEntity2 entityToReturn = new FnfundReqExclBdgAccEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqExtraInfoEntity.</summary>
	[Serializable]
	public class FnfundReqExtraInfoEntityFactory : EntityFactoryBase2<FnfundReqExtraInfoEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqExtraInfoEntityFactory():base("FnfundReqExtraInfoEntity", EntityType.FnfundReqExtraInfoEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqExtraInfoEntity, matching the type
			// this factory registers with its base.
			IEntity2 entityToReturn = new FnfundReqExtraInfoEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqExtraOrdItemEntity.</summary>
	[Serializable]
	public class FnfundReqExtraOrdItemEntityFactory : EntityFactoryBase2<FnfundReqExtraOrdItemEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqExtraOrdItemEntityFactory():base("FnfundReqExtraOrdItemEntity", EntityType.FnfundReqExtraOrdItemEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqExtraOrdItemEntity, which is a
			// separate type from FnfrdetVesExtraordinaryItemEntity.
			IEntity2 entityToReturn = new FnfundReqExtraOrdItemEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqFltVesMappingEntity.</summary>
	[Serializable]
	public class FnfundReqFltVesMappingEntityFactory : EntityFactoryBase2<FnfundReqFltVesMappingEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqFltVesMappingEntityFactory():base("FnfundReqFltVesMappingEntity", EntityType.FnfundReqFltVesMappingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqFltVesMappingEntity, matching the
			// generic argument and the EntityType value.
			IEntity2 entityToReturn = new FnfundReqFltVesMappingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FNFundReqGLVoucherMapingEntity.</summary>
	[Serializable]
	public class FNFundReqGLVoucherMapingEntityFactory : EntityFactoryBase2<FNFundReqGLVoucherMapingEntity>
	{
		/// <summary>CTor</summary>
		public FNFundReqGLVoucherMapingEntityFactory():base("FNFundReqGLVoucherMapingEntity", EntityType.FNFundReqGLVoucherMapingEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FNFundReqGLVoucherMapingEntity, spelled
			// "Maping" exactly as in the base constructor call.
			IEntity2 entityToReturn = new FNFundReqGLVoucherMapingEntity(fields);
			return entityToReturn;
		}
	}

	/// <summary>Entity factory for concrete instances of the entity type FnfundReqInvBalanceDetailEntity.</summary>
	[Serializable]
	public class FnfundReqInvBalanceDetailEntityFactory : EntityFactoryBase2<FnfundReqInvBalanceDetailEntity>
	{
		/// <summary>CTor</summary>
		public FnfundReqInvBalanceDetailEntityFactory():base("FnfundReqInvBalanceDetailEntity", EntityType.FnfundReqInvBalanceDetailEntity, false)
		{
		}

		/// <summary>CreateEntityFactory factory method.</summary>
		/// <param name="fields">A filled fields collection (read: added to another factory for embedded objects) to use for creating this entity.</param>
		/// <returns>A ready to use IEntity2 instance</returns>
		public override IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay FnfundReqInvBalanceDetailEntity, matching the
			// type this factory registers with its base.
			IEntity2 entityToReturn = new FnfundReqInvBalanceDetailEntity(fields);
			return entityToReturn;
		}
	}
}
