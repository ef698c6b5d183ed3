using System;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for the creation of new entity objects of type 'BudgetTechnicalProjectedBudgetEntity'</summary>
	[Serializable]
	public class BudgetTechnicalProjectedBudgetEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalProjectedBudgetEntity>
	{
		/// <summary>CTor</summary>
		public BudgetTechnicalProjectedBudgetEntityFactory():base("BudgetTechnicalProjectedBudgetEntity", EntityType.BudgetTechnicalProjectedBudgetEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The concrete type built here must stay the same as the generic argument and the
			// EntityType value given to the base constructor. If the three drift apart, this
			// factory hands back a different class than the one it is registered for.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetTechnicalProjectedBudgetEntity(fields);
			// The result is typed as IEntity2, so callers that need the budget-specific members
			// must cast it back to BudgetTechnicalProjectedBudgetEntity.
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'BudgetVesselFlagEntity'</summary>
	[Serializable]
	public class BudgetVesselFlagEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVesselFlagEntity>
	{
		/// <summary>CTor</summary>
		public BudgetVesselFlagEntityFactory():base("BudgetVesselFlagEntity", EntityType.BudgetVesselFlagEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The fields object is passed to the entity constructor as received, with no check
			// here. Whatever the constructor does with a null or mismatched field set is what
			// callers get.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVesselFlagEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'BudgetVictualingCostEntity'</summary>
	[Serializable]
	public class BudgetVictualingCostEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVictualingCostEntity>
	{
		/// <summary>CTor</summary>
		public BudgetVictualingCostEntityFactory():base("BudgetVictualingCostEntity", EntityType.BudgetVictualingCostEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds BudgetVictualingCostEntity, matching the generic argument and the
			// EntityType member, which use the same spelling. A rename has to change all three
			// together.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetVictualingCostEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'BudgetWagesScaleTypeEntity'</summary>
	[Serializable]
	public class BudgetWagesScaleTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetWagesScaleTypeEntity>
	{
		/// <summary>CTor</summary>
		public BudgetWagesScaleTypeEntityFactory():base("BudgetWagesScaleTypeEntity", EntityType.BudgetWagesScaleTypeEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds a BudgetWagesScaleTypeEntity around the supplied fields and nothing
			// else. No field values are set here, so any defaults come from the fields object or
			// the entity itself.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudgetWagesScaleTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'BudVesselAgeFilterEntity'</summary>
	[Serializable]
	public class BudVesselAgeFilterEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudVesselAgeFilterEntity>
	{
		/// <summary>CTor</summary>
		public BudVesselAgeFilterEntityFactory():base("BudVesselAgeFilterEntity", EntityType.BudVesselAgeFilterEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This uses the shorter "Bud" prefix, unlike the "Budget" factories above. The type,
			// the EntityType member and the name string all use that prefix and must keep matching
			// it.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.BudVesselAgeFilterEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CrwPayScaleYearEntity'</summary>
	[Serializable]
	public class CrwPayScaleYearEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPayScaleYearEntity>
	{
		/// <summary>CTor</summary>
		public CrwPayScaleYearEntityFactory():base("CrwPayScaleYearEntity", EntityType.CrwPayScaleYearEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds a CrwPayScaleYearEntity from the given fields. The name string passed to
			// the base constructor is the literal type name, so renaming the class without
			// updating that string leaves the two out of step.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwPayScaleYearEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EmailTemplateEntity'</summary>
	[Serializable]
	public class EmailTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EmailTemplateEntity>
	{
		/// <summary>CTor</summary>
		public EmailTemplateEntityFactory():base("EmailTemplateEntity", EntityType.EmailTemplateEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds an EmailTemplateEntity. The factory keeps no state, so the same instance
			// can be reused for any number of Create calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EmailTemplateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'MasterTablesMappingEntity'</summary>
	[Serializable]
	public class MasterTablesMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterTablesMappingEntity>
	{
		/// <summary>CTor</summary>
		public MasterTablesMappingEntityFactory():base("MasterTablesMappingEntity", EntityType.MasterTablesMappingEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds a MasterTablesMappingEntity directly from the fields, with the same
			// pattern and constraints as every other factory in this file.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.MasterTablesMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'RalriRiaServiceEntity'</summary>
	[Serializable]
	public class RalriRiaServiceEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.RalriRiaServiceEntity>
	{
		/// <summary>CTor</summary>
		public RalriRiaServiceEntityFactory():base("RalriRiaServiceEntity", EntityType.RalriRiaServiceEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The type name is used exactly as declared. The string literal, the EntityType member
			// and this constructor call must all spell it the same way.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.RalriRiaServiceEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogAuditLogEntity'</summary>
	[Serializable]
	public class CatalogAuditLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public CatalogAuditLogEntityFactory():base("CatalogAuditLogEntity", EntityType.CatalogAuditLogEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// CatalogAuditLogEntity and CatalogueAuditLogEntity are two separate types with their
			// own factories. Editing one does not affect the other, and swapping them here would
			// create the wrong entity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogAuditLogEventTypeEntity'</summary>
	[Serializable]
	public class CatalogAuditLogEventTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public CatalogAuditLogEventTypeEntityFactory():base("CatalogAuditLogEventTypeEntity", EntityType.CatalogAuditLogEventTypeEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Catalog (not Catalogue) event-type entity. It is kept separate from
			// CatalogueAuditLogEventTypeEntity and EntCatalogAuditLogEventTypeEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogAuditLogEventTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogEquipmentEntity'</summary>
	[Serializable]
	public class CatalogEquipmentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogEquipmentEntity>
	{
		/// <summary>CTor</summary>
		public CatalogEquipmentEntityFactory():base("CatalogEquipmentEntity", EntityType.CatalogEquipmentEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// CatalogEquipmentEntity is distinct from CatalogueEquipmentEntity. Each factory must
			// build only its own type.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogEquipmentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogHeaderEntity'</summary>
	[Serializable]
	public class CatalogHeaderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogHeaderEntity>
	{
		/// <summary>CTor</summary>
		public CatalogHeaderEntityFactory():base("CatalogHeaderEntity", EntityType.CatalogHeaderEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CatalogHeaderEntity. It has its own Catalogue and EntCatalog
			// counterparts, and each of those has its own factory.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogHeaderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogItemEntity'</summary>
	[Serializable]
	public class CatalogItemEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogItemEntity>
	{
		/// <summary>CTor</summary>
		public CatalogItemEntityFactory():base("CatalogItemEntity", EntityType.CatalogItemEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CatalogItemEntity. It is not the same type as CatalogueItemEntity or
			// EntCatalogItemEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogItemEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogSectionEntity'</summary>
	[Serializable]
	public class CatalogSectionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSectionEntity>
	{
		/// <summary>CTor</summary>
		public CatalogSectionEntityFactory():base("CatalogSectionEntity", EntityType.CatalogSectionEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CatalogSectionEntity. Its EntCatalog counterpart is created by
			// EntCatalogSectionEntityFactory.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSectionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogSupItemEntity'</summary>
	[Serializable]
	public class CatalogSupItemEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupItemEntity>
	{
		/// <summary>CTor</summary>
		public CatalogSupItemEntityFactory():base("CatalogSupItemEntity", EntityType.CatalogSupItemEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CatalogSupItemEntity, which is separate from CatalogSupplierEntity
			// despite the similar name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupItemEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogSupplierEntity'</summary>
	[Serializable]
	public class CatalogSupplierEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupplierEntity>
	{
		/// <summary>CTor</summary>
		public CatalogSupplierEntityFactory():base("CatalogSupplierEntity", EntityType.CatalogSupplierEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CatalogSupplierEntity. CatalogueSupplierEntity and
			// EntCatalogSupplierEntity have their own factories.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogSupplierEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueAuditLogEntity'</summary>
	[Serializable]
	public class CatalogueAuditLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueAuditLogEntityFactory():base("CatalogueAuditLogEntity", EntityType.CatalogueAuditLogEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Catalogue-spelled audit log type, which is distinct from
			// CatalogAuditLogEntity above.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueAuditLogEventTypeEntity'</summary>
	[Serializable]
	public class CatalogueAuditLogEventTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueAuditLogEventTypeEntityFactory():base("CatalogueAuditLogEventTypeEntity", EntityType.CatalogueAuditLogEventTypeEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Catalogue-spelled event type. It pairs with CatalogueAuditLogEntity by
			// name only; nothing in this factory links the two.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueAuditLogEventTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueDurationEntity'</summary>
	[Serializable]
	public class CatalogueDurationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueDurationEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueDurationEntityFactory():base("CatalogueDurationEntity", EntityType.CatalogueDurationEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// CatalogueDurationEntity exists only in the Catalogue spelling in this file.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueDurationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueEquipmentEntity'</summary>
	[Serializable]
	public class CatalogueEquipmentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueEquipmentEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueEquipmentEntityFactory():base("CatalogueEquipmentEntity", EntityType.CatalogueEquipmentEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Catalogue-spelled equipment type, not CatalogEquipmentEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueEquipmentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueHeaderEntity'</summary>
	[Serializable]
	public class CatalogueHeaderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueHeaderEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueHeaderEntityFactory():base("CatalogueHeaderEntity", EntityType.CatalogueHeaderEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Catalogue-spelled header type, not CatalogHeaderEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueHeaderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueItemEntity'</summary>
	[Serializable]
	public class CatalogueItemEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueItemEntityFactory():base("CatalogueItemEntity", EntityType.CatalogueItemEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CatalogueItemEntity. CatalogueItemDetailEntity below is a separate type
			// with its own factory.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueItemDetailEntity'</summary>
	[Serializable]
	public class CatalogueItemDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemDetailEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueItemDetailEntityFactory():base("CatalogueItemDetailEntity", EntityType.CatalogueItemDetailEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CatalogueItemDetailEntity from its own field set. The item and detail
			// factories do not share fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueItemDetailEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueSupplierEntity'</summary>
	[Serializable]
	public class CatalogueSupplierEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSupplierEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueSupplierEntityFactory():base("CatalogueSupplierEntity", EntityType.CatalogueSupplierEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Catalogue-spelled supplier type, not CatalogSupplierEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSupplierEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueSystemAreaEntity'</summary>
	[Serializable]
	public class CatalogueSystemAreaEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSystemAreaEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueSystemAreaEntityFactory():base("CatalogueSystemAreaEntity", EntityType.CatalogueSystemAreaEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// CatalogueSystemAreaEntity exists only in the Catalogue spelling in this file.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueSystemAreaEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogueVesselEntity'</summary>
	[Serializable]
	public class CatalogueVesselEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueVesselEntity>
	{
		/// <summary>CTor</summary>
		public CatalogueVesselEntityFactory():base("CatalogueVesselEntity", EntityType.CatalogueVesselEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// CatalogueVesselEntity and CatalogVesselEntity, built below, are two separate types.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogueVesselEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CatalogVesselEntity'</summary>
	[Serializable]
	public class CatalogVesselEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogVesselEntity>
	{
		/// <summary>CTor</summary>
		public CatalogVesselEntityFactory():base("CatalogVesselEntity", EntityType.CatalogVesselEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Catalog-spelled vessel type, not CatalogueVesselEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CatalogVesselEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogAuditLogEntity'</summary>
	[Serializable]
	public class EntCatalogAuditLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogAuditLogEntityFactory():base("EntCatalogAuditLogEntity", EntityType.EntCatalogAuditLogEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Ent-prefixed audit log type, separate from both the Catalog and
			// Catalogue audit logs.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogAuditLogEventTypeEntity'</summary>
	[Serializable]
	public class EntCatalogAuditLogEventTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogAuditLogEventTypeEntityFactory():base("EntCatalogAuditLogEventTypeEntity", EntityType.EntCatalogAuditLogEventTypeEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Ent-prefixed event type. Keep it distinct from the other two event-type
			// entities.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogAuditLogEventTypeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogCategoryEntity'</summary>
	[Serializable]
	public class EntCatalogCategoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogCategoryEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogCategoryEntityFactory():base("EntCatalogCategoryEntity", EntityType.EntCatalogCategoryEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// EntCatalogCategoryEntity has no Catalog or Catalogue counterpart in this file.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogCategoryEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogHeaderEntity'</summary>
	[Serializable]
	public class EntCatalogHeaderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogHeaderEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogHeaderEntityFactory():base("EntCatalogHeaderEntity", EntityType.EntCatalogHeaderEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Ent-prefixed header type.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogHeaderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogItemEntity'</summary>
	[Serializable]
	public class EntCatalogItemEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogItemEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogItemEntityFactory():base("EntCatalogItemEntity", EntityType.EntCatalogItemEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Ent-prefixed item type.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogItemEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogSectionEntity'</summary>
	[Serializable]
	public class EntCatalogSectionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSectionEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogSectionEntityFactory():base("EntCatalogSectionEntity", EntityType.EntCatalogSectionEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Ent-prefixed section type.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSectionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogSupItemEntity'</summary>
	[Serializable]
	public class EntCatalogSupItemEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupItemEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogSupItemEntityFactory():base("EntCatalogSupItemEntity", EntityType.EntCatalogSupItemEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Ent-prefixed sup-item type, separate from EntCatalogSupplierEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupItemEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogSupplierEntity'</summary>
	[Serializable]
	public class EntCatalogSupplierEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupplierEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogSupplierEntityFactory():base("EntCatalogSupplierEntity", EntityType.EntCatalogSupplierEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This is the Ent-prefixed supplier type.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogSupplierEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'EntCatalogueAccCompanyEntity'</summary>
	[Serializable]
	public class EntCatalogueAccCompanyEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogueAccCompanyEntity>
	{
		/// <summary>CTor</summary>
		public EntCatalogueAccCompanyEntityFactory():base("EntCatalogueAccCompanyEntity", EntityType.EntCatalogueAccCompanyEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This uses the Catalogue spelling under the Ent prefix, unlike the EntCatalog types
			// above. Keep that spelling in the name string, the EntityType member and the type so
			// they continue to match.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.EntCatalogueAccCompanyEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CloudDataSourceEntity'</summary>
	[Serializable]
	public class CloudDataSourceEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDataSourceEntity>
	{
		/// <summary>CTor</summary>
		public CloudDataSourceEntityFactory():base("CloudDataSourceEntity", EntityType.CloudDataSourceEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CloudDataSourceEntity. As with every factory here, Create only
			// constructs the object and does not load or save anything.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDataSourceEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CloudDocumentEntity'</summary>
	[Serializable]
	public class CloudDocumentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDocumentEntity>
	{
		/// <summary>CTor</summary>
		public CloudDocumentEntityFactory():base("CloudDocumentEntity", EntityType.CloudDocumentEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CloudDocumentEntity from the given fields only. It attaches no related
			// thumbnail or extension entities.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudDocumentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CloudEntityExtensionEntity'</summary>
	[Serializable]
	public class CloudEntityExtensionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityExtensionEntity>
	{
		/// <summary>CTor</summary>
		public CloudEntityExtensionEntityFactory():base("CloudEntityExtensionEntity", EntityType.CloudEntityExtensionEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CloudEntityExtensionEntity. It is a separate type from
			// CloudDocumentEntity, with its own field set.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityExtensionEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'CloudEntityScannedForCrewEntity'</summary>
	[Serializable]
	public class CloudEntityScannedForCrewEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedForCrewEntity>
	{
		/// <summary>CTor</summary>
		public CloudEntityScannedForCrewEntityFactory():base("CloudEntityScannedForCrewEntity", EntityType.CloudEntityScannedForCrewEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds CloudEntityScannedForCrewEntity around the supplied fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.CloudEntityScannedForCrewEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'DocumentCategoryConfigurationEntity'</summary>
	[Serializable]
	public class DocumentCategoryConfigurationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocumentCategoryConfigurationEntity>
	{
		/// <summary>CTor</summary>
		public DocumentCategoryConfigurationEntityFactory():base("DocumentCategoryConfigurationEntity", EntityType.DocumentCategoryConfigurationEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds DocumentCategoryConfigurationEntity around the supplied fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.DocumentCategoryConfigurationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>Factory class for the creation of new entity objects of type 'ThumbnailEntity'</summary>
	[Serializable]
	public class ThumbnailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.ThumbnailEntity>
	{
		/// <summary>CTor</summary>
		public ThumbnailEntityFactory():base("ThumbnailEntity", EntityType.ThumbnailEntity, false)
		{
		}
		
		/// <summary>Creates a new, empty, entity.</summary>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// This builds ThumbnailEntity around the supplied fields. Any link to a document has
			// to be set by the caller, because this factory sets nothing.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.ThumbnailEntity(fields);
			return toReturn;
		}
	}
}
