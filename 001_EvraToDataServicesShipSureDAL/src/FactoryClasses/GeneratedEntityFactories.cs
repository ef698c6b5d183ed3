using System;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for the 'PpmAuditLogEventTypeEntity' table.</summary>
	[Serializable]
	public class PpmAuditLogEventTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAuditLogEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public PpmAuditLogEventTypeEntityFactory() : 
				base("PpmAuditLogEventTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAuditLogEventTypeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This factory always builds a PpmAuditLogEventTypeEntity and never a subtype, so
			// callers may cast the IEntity2 result back to that class. The entity's type is fixed
			// by the generic argument of the base factory and must stay in step with it.
			IEntity2 toReturn = new PpmAuditLogEventTypeEntity(fields);
			// The result is typed as IEntity2 so the framework can call every factory through one
			// signature. Nothing is cached here, so each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmCategoryTypeEntity' table.</summary>
	[Serializable]
	public class PpmCategoryTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCategoryTypeEntity>
	{
		/// <summary>CTor</summary>
		public PpmCategoryTypeEntityFactory() : 
				base("PpmCategoryTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCategoryTypeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmCategoryTypeEntity, the same class as the generic argument
			// of the base factory. A cast of the result to that class therefore always succeeds.
			IEntity2 toReturn = new PpmCategoryTypeEntity(fields);
			// Each call returns a new instance, so two calls with the same fields object give two
			// separate entity objects.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmcbmconditionalTriggerJobEntity' table.</summary>
	[Serializable]
	public class PpmcbmconditionalTriggerJobEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmconditionalTriggerJobEntity>
	{
		/// <summary>CTor</summary>
		public PpmcbmconditionalTriggerJobEntityFactory() : 
				base("PpmcbmconditionalTriggerJobEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmconditionalTriggerJobEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmcbmconditionalTriggerJobEntity, the same class as the
			// generic argument of the base factory. If the entity class is renamed, this line, the
			// base argument and the name string in the constructor must all change together.
			IEntity2 toReturn = new PpmcbmconditionalTriggerJobEntity(fields);
			// The result is typed as IEntity2, and callers cast it back to the concrete class when
			// they need its typed members.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmCbmOilGradeParameterEntity' table.</summary>
	[Serializable]
	public class PpmCbmOilGradeParameterEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmOilGradeParameterEntity>
	{
		/// <summary>CTor</summary>
		public PpmCbmOilGradeParameterEntityFactory() : 
				base("PpmCbmOilGradeParameterEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmOilGradeParameterEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmCbmOilGradeParameterEntity, the same class as the generic
			// argument of the base factory. No other class is ever returned.
			IEntity2 toReturn = new PpmCbmOilGradeParameterEntity(fields);
			// Each call returns a new instance and keeps no reference to it afterwards.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmCbmTaskEntity' table.</summary>
	[Serializable]
	public class PpmCbmTaskEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskEntity>
	{
		/// <summary>CTor</summary>
		public PpmCbmTaskEntityFactory() : 
				base("PpmCbmTaskEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmCbmTaskEntity, the same class as the generic argument of the
			// base factory. A cast of the result to that class always succeeds.
			IEntity2 toReturn = new PpmCbmTaskEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmcbmtaskConditionEntity' table.</summary>
	[Serializable]
	public class PpmcbmtaskConditionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskConditionEntity>
	{
		/// <summary>CTor</summary>
		public PpmcbmtaskConditionEntityFactory() : 
				base("PpmcbmtaskConditionEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskConditionEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmcbmtaskConditionEntity. The casing of the class name differs
			// from PpmCbmTaskEntity and must be kept exactly as written.
			IEntity2 toReturn = new PpmcbmtaskConditionEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmCbmTaskParameterEntity' table.</summary>
	[Serializable]
	public class PpmCbmTaskParameterEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParameterEntity>
	{
		/// <summary>CTor</summary>
		public PpmCbmTaskParameterEntityFactory() : 
				base("PpmCbmTaskParameterEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParameterEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmCbmTaskParameterEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmCbmTaskParameterEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to PpmCbmTaskParameterEntity
			// always succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmCbmTaskParametersValueEntity' table.</summary>
	[Serializable]
	public class PpmCbmTaskParametersValueEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCbmTaskParametersValueEntity>
	{
		/// <summary>CTor</summary>
		public PpmCbmTaskParametersValueEntityFactory() : 
				base("PpmCbmTaskParametersValueEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCbmTaskParametersValueEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmCbmTaskParametersValueEntity. The plural "Parameters" in the
			// class name differs from PpmCbmTaskParameterEntity and must be kept exactly as
			// written.
			IEntity2 toReturn = new PpmCbmTaskParametersValueEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMCBMtaskTemplateEntity' table.</summary>
	[Serializable]
	public class PPMCBMtaskTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMCBMtaskTemplateEntity>
	{
		/// <summary>CTor</summary>
		public PPMCBMtaskTemplateEntityFactory() : 
				base("PPMCBMtaskTemplateEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMCBMtaskTemplateEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMCBMtaskTemplateEntity. The mixed casing of the class name
			// must match the generic argument and the name string in the constructor exactly.
			IEntity2 toReturn = new PPMCBMtaskTemplateEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmcbmtaskThresholdValueEntity' table.</summary>
	[Serializable]
	public class PpmcbmtaskThresholdValueEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmtaskThresholdValueEntity>
	{
		/// <summary>CTor</summary>
		public PpmcbmtaskThresholdValueEntityFactory() : 
				base("PpmcbmtaskThresholdValueEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmtaskThresholdValueEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmcbmtaskThresholdValueEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmcbmtaskThresholdValueEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmcbmthresholdTypeEntity' table.</summary>
	[Serializable]
	public class PpmcbmthresholdTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmcbmthresholdTypeEntity>
	{
		/// <summary>CTor</summary>
		public PpmcbmthresholdTypeEntityFactory() : 
				base("PpmcbmthresholdTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmcbmthresholdTypeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmcbmthresholdTypeEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmcbmthresholdTypeEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to the concrete class always
			// succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmCertificateMappingDetailEntity' table.</summary>
	[Serializable]
	public class PpmCertificateMappingDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmCertificateMappingDetailEntity>
	{
		/// <summary>CTor</summary>
		public PpmCertificateMappingDetailEntityFactory() : 
				base("PpmCertificateMappingDetailEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmCertificateMappingDetailEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmCertificateMappingDetailEntity, the same class as the
			// generic argument of the base factory.
			IEntity2 toReturn = new PpmCertificateMappingDetailEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMComponentHierarchyCountEntity' table.</summary>
	[Serializable]
	public class PPMComponentHierarchyCountEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMComponentHierarchyCountEntity>
	{
		/// <summary>CTor</summary>
		public PPMComponentHierarchyCountEntityFactory() : 
				base("PPMComponentHierarchyCountEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentHierarchyCountEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMComponentHierarchyCountEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMComponentHierarchyCountEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMComponentRotationSystemAreaEntity' table.</summary>
	[Serializable]
	public class PPMComponentRotationSystemAreaEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMComponentRotationSystemAreaEntity>
	{
		/// <summary>CTor</summary>
		public PPMComponentRotationSystemAreaEntityFactory() : 
				base("PPMComponentRotationSystemAreaEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMComponentRotationSystemAreaEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMComponentRotationSystemAreaEntity, the same class as the
			// generic argument of the base factory.
			IEntity2 toReturn = new PPMComponentRotationSystemAreaEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmComponentTypeEntity' table.</summary>
	[Serializable]
	public class PpmComponentTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmComponentTypeEntity>
	{
		/// <summary>CTor</summary>
		public PpmComponentTypeEntityFactory() : 
				base("PpmComponentTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmComponentTypeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmComponentTypeEntity, the same class as the generic argument
			// of the base factory.
			IEntity2 toReturn = new PpmComponentTypeEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to PpmComponentTypeEntity
			// always succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmConditionBasedJobEntity' table.</summary>
	[Serializable]
	public class PpmConditionBasedJobEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmConditionBasedJobEntity>
	{
		/// <summary>CTor</summary>
		public PpmConditionBasedJobEntityFactory() : 
				base("PpmConditionBasedJobEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmConditionBasedJobEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmConditionBasedJobEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmConditionBasedJobEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmDesignerEntity' table.</summary>
	[Serializable]
	public class PpmDesignerEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmDesignerEntity>
	{
		/// <summary>CTor</summary>
		public PpmDesignerEntityFactory() : 
				base("PpmDesignerEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmDesignerEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmDesignerEntity, the same class as the generic argument of
			// the base factory.
			IEntity2 toReturn = new PpmDesignerEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMFurtherControlMeasureEntity' table.</summary>
	[Serializable]
	public class PPMFurtherControlMeasureEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMFurtherControlMeasureEntity>
	{
		/// <summary>CTor</summary>
		public PPMFurtherControlMeasureEntityFactory() : 
				base("PPMFurtherControlMeasureEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMFurtherControlMeasureEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMFurtherControlMeasureEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMFurtherControlMeasureEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMHierarchyTemplateEntity' table.</summary>
	[Serializable]
	public class PPMHierarchyTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMHierarchyTemplateEntity>
	{
		/// <summary>CTor</summary>
		public PPMHierarchyTemplateEntityFactory() : 
				base("PPMHierarchyTemplateEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMHierarchyTemplateEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMHierarchyTemplateEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMHierarchyTemplateEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to the concrete class always
			// succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmHseTypeEntity' table.</summary>
	[Serializable]
	public class PpmHseTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseTypeEntity>
	{
		/// <summary>CTor</summary>
		public PpmHseTypeEntityFactory() : 
				base("PpmHseTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmHseTypeEntity, the same class as the generic argument of the
			// base factory.
			IEntity2 toReturn = new PpmHseTypeEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmHseVesTaskRiskEntity' table.</summary>
	[Serializable]
	public class PpmHseVesTaskRiskEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmHseVesTaskRiskEntity>
	{
		/// <summary>CTor</summary>
		public PpmHseVesTaskRiskEntityFactory() : 
				base("PpmHseVesTaskRiskEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseVesTaskRiskEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmHseVesTaskRiskEntity, the same class as the generic argument
			// of the base factory.
			IEntity2 toReturn = new PpmHseVesTaskRiskEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMInventoryAttributeDetailEntity' table.</summary>
	[Serializable]
	public class PPMInventoryAttributeDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryAttributeDetailEntity>
	{
		/// <summary>CTor</summary>
		public PPMInventoryAttributeDetailEntityFactory() : 
				base("PPMInventoryAttributeDetailEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryAttributeDetailEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMInventoryAttributeDetailEntity, the same class as the
			// generic argument of the base factory.
			IEntity2 toReturn = new PPMInventoryAttributeDetailEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMInventoryBarcodeEntity' table.</summary>
	[Serializable]
	public class PPMInventoryBarcodeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMInventoryBarcodeEntity>
	{
		/// <summary>CTor</summary>
		public PPMInventoryBarcodeEntityFactory() : 
				base("PPMInventoryBarcodeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMInventoryBarcodeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMInventoryBarcodeEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMInventoryBarcodeEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to PPMInventoryBarcodeEntity
			// always succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmInventoryLocationEntity' table.</summary>
	[Serializable]
	public class PpmInventoryLocationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationEntity>
	{
		/// <summary>CTor</summary>
		public PpmInventoryLocationEntityFactory() : 
				base("PpmInventoryLocationEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmInventoryLocationEntity and never a
			// PpmInventoryLocationTypeEntity. The two have separate factories.
			IEntity2 toReturn = new PpmInventoryLocationEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmInventoryLocationTypeEntity' table.</summary>
	[Serializable]
	public class PpmInventoryLocationTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmInventoryLocationTypeEntity>
	{
		/// <summary>CTor</summary>
		public PpmInventoryLocationTypeEntityFactory() : 
				base("PpmInventoryLocationTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmInventoryLocationTypeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmInventoryLocationTypeEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmInventoryLocationTypeEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmjobEntity' table.</summary>
	[Serializable]
	public class PpmjobEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmjobEntity>
	{
		/// <summary>CTor</summary>
		public PpmjobEntityFactory() : 
				base("PpmjobEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmjobEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmjobEntity. The lowercase "job" in the class name must match
			// the generic argument and the name string in the constructor exactly.
			IEntity2 toReturn = new PpmjobEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobAttributeLookupEntity' table.</summary>
	[Serializable]
	public class PpmJobAttributeLookupEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobAttributeLookupEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobAttributeLookupEntityFactory() : 
				base("PpmJobAttributeLookupEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobAttributeLookupEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobAttributeLookupEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmJobAttributeLookupEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to the concrete class always
			// succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobClassEntity' table.</summary>
	[Serializable]
	public class PpmJobClassEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobClassEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobClassEntityFactory() : 
				base("PpmJobClassEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobClassEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobClassEntity, the same class as the generic argument of
			// the base factory.
			IEntity2 toReturn = new PpmJobClassEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobDescriptionEntity' table.</summary>
	[Serializable]
	public class PpmJobDescriptionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobDescriptionEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobDescriptionEntityFactory() : 
				base("PpmJobDescriptionEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobDescriptionEntity, the same class as the generic argument
			// of the base factory.
			IEntity2 toReturn = new PpmJobDescriptionEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobGuidelineTemplateEntity' table.</summary>
	[Serializable]
	public class PpmJobGuidelineTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobGuidelineTemplateEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobGuidelineTemplateEntityFactory() : 
				base("PpmJobGuidelineTemplateEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobGuidelineTemplateEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobGuidelineTemplateEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmJobGuidelineTemplateEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobIntervalTypeEntity' table.</summary>
	[Serializable]
	public class PpmJobIntervalTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobIntervalTypeEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobIntervalTypeEntityFactory() : 
				base("PpmJobIntervalTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobIntervalTypeEntity and never the value entity, which has
			// its own factory below.
			IEntity2 toReturn = new PpmJobIntervalTypeEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to PpmJobIntervalTypeEntity
			// always succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobIntervalValueEntity' table.</summary>
	[Serializable]
	public class PpmJobIntervalValueEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobIntervalValueEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobIntervalValueEntityFactory() : 
				base("PpmJobIntervalValueEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalValueEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobIntervalValueEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmJobIntervalValueEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobLayoutEntity' table.</summary>
	[Serializable]
	public class PpmJobLayoutEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobLayoutEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobLayoutEntityFactory() : 
				base("PpmJobLayoutEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobLayoutEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobLayoutEntity, the same class as the generic argument of
			// the base factory.
			IEntity2 toReturn = new PpmJobLayoutEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMJobParameterMappingEntity' table.</summary>
	[Serializable]
	public class PPMJobParameterMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMJobParameterMappingEntity>
	{
		/// <summary>CTor</summary>
		public PPMJobParameterMappingEntityFactory() : 
				base("PPMJobParameterMappingEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMJobParameterMappingEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMJobParameterMappingEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMJobParameterMappingEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmJobStatusEntity' table.</summary>
	[Serializable]
	public class PpmJobStatusEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmJobStatusEntity>
	{
		/// <summary>CTor</summary>
		public PpmJobStatusEntityFactory() : 
				base("PpmJobStatusEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobStatusEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmJobStatusEntity, the same class as the generic argument of
			// the base factory.
			IEntity2 toReturn = new PpmJobStatusEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to the concrete class always
			// succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMLandingFormBasketEntity' table.</summary>
	[Serializable]
	public class PPMLandingFormBasketEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormBasketEntity>
	{
		/// <summary>CTor</summary>
		public PPMLandingFormBasketEntityFactory() : 
				base("PPMLandingFormBasketEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormBasketEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMLandingFormBasketEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMLandingFormBasketEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMLandingFormDetailEntity' table.</summary>
	[Serializable]
	public class PPMLandingFormDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormDetailEntity>
	{
		/// <summary>CTor</summary>
		public PPMLandingFormDetailEntityFactory() : 
				base("PPMLandingFormDetailEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMLandingFormDetailEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMLandingFormDetailEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMLandingFormItemEntity' table.</summary>
	[Serializable]
	public class PPMLandingFormItemEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemEntity>
	{
		/// <summary>CTor</summary>
		public PPMLandingFormItemEntityFactory() : 
				base("PPMLandingFormItemEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMLandingFormItemEntity and never the history entity, which
			// has its own factory below.
			IEntity2 toReturn = new PPMLandingFormItemEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PPMLandingFormItemHistoryEntity' table.</summary>
	[Serializable]
	public class PPMLandingFormItemHistoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMLandingFormItemHistoryEntity>
	{
		/// <summary>CTor</summary>
		public PPMLandingFormItemHistoryEntityFactory() : 
				base("PPMLandingFormItemHistoryEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormItemHistoryEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PPMLandingFormItemHistoryEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PPMLandingFormItemHistoryEntity(fields);
			// The result is typed as IEntity2, and a cast of it back to the concrete class always
			// succeeds.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmPartPictureEntity' table.</summary>
	[Serializable]
	public class PpmPartPictureEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmPartPictureEntity>
	{
		/// <summary>CTor</summary>
		public PpmPartPictureEntityFactory() : 
				base("PpmPartPictureEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmPartPictureEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmPartPictureEntity, the same class as the generic argument of
			// the base factory.
			IEntity2 toReturn = new PpmPartPictureEntity(fields);
			// Each call returns a new instance.
			return toReturn;
		}
	}

	/// <summary>Factory class for the 'PpmRepairWorkOrderEntity' table.</summary>
	[Serializable]
	public class PpmRepairWorkOrderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmRepairWorkOrderEntity>
	{
		/// <summary>CTor</summary>
		public PpmRepairWorkOrderEntityFactory() : 
				base("PpmRepairWorkOrderEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderEntity, false)
		{
		}
		/// <summary>Create a new entity object using the passed fields object. If you want the entity object to be properly enlisted in the unit of work associated with this entity fields collection object, assign the passed in fields object to the returned IEntity2 Fields property</summary>
		/// <param name="fields">Field values to use for the new entity</param>
		/// <returns>entity or derived entity object with its active field values set from the passed in fields object</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This always builds a PpmRepairWorkOrderEntity, the same class as the generic
			// argument of the base factory.
			IEntity2 toReturn = new PpmRepairWorkOrderEntity(fields);
			// The result is typed as IEntity2 so that this override matches the signature of the
			// base factory.
			return toReturn;
		}
	}
}
