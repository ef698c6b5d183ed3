///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
#pragma warning disable 1591
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmRepairWorkOrderPriorityEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmRepairWorkOrderPriorityEntity>
	{
		///<summary>CTor</summary>
		public PpmRepairWorkOrderPriorityEntityFactory():base("PpmRepairWorkOrderPriorityEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderPriorityEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields are handed straight to the entity constructor without any check. The
			// class named here must stay the same as the generic argument and the EntityType value
			// given to the base constructor, or the factory will report one type and build
			// another.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmRepairWorkOrderPriorityEntity(fields);
			// Returned as IEntity2 to match the base signature, so callers that need the concrete
			// work order priority type have to cast.
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmRepairWorkOrderRequisitionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmRepairWorkOrderRequisitionEntity>
	{
		///<summary>CTor</summary>
		public PpmRepairWorkOrderRequisitionEntityFactory():base("PpmRepairWorkOrderRequisitionEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderRequisitionEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields are passed through as given, so the caller decides which field set the
			// requisition entity starts with. Keep this class in step with the generic argument
			// and the constructor's EntityType value.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmRepairWorkOrderRequisitionEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmRepairWorkOrderSpecificationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmRepairWorkOrderSpecificationEntity>
	{
		///<summary>CTor</summary>
		public PpmRepairWorkOrderSpecificationEntityFactory():base("PpmRepairWorkOrderSpecificationEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmRepairWorkOrderSpecificationEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The name string, the EntityType value and the class built here all have to refer to
			// the same specification entity. A mismatch would only show up when the created object
			// is used.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmRepairWorkOrderSpecificationEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMRescheduleLinkedWorkOrderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRescheduleLinkedWorkOrderEntity>
	{
		///<summary>CTor</summary>
		public PPMRescheduleLinkedWorkOrderEntityFactory():base("PPMRescheduleLinkedWorkOrderEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRescheduleLinkedWorkOrderEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This factory builds the linked work order entity for rescheduling directly from the
			// supplied fields. No defaults are applied here.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRescheduleLinkedWorkOrderEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMRiskAssessmentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskAssessmentEntity>
	{
		///<summary>CTor</summary>
		public PPMRiskAssessmentEntityFactory():base("PPMRiskAssessmentEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskAssessmentEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The risk assessment entity is built from whatever field set the caller supplies. Any
			// validation of those fields is left to the entity or the framework.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskAssessmentEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMRiskHazardEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskHazardEntity>
	{
		///<summary>CTor</summary>
		public PPMRiskHazardEntityFactory():base("PPMRiskHazardEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRiskHazardEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The hazard entity class here must match the generic argument so the base class and
			// this override agree on the produced type.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRiskHazardEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMRoundJobHistoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobHistoryEntity>
	{
		///<summary>CTor</summary>
		public PPMRoundJobHistoryEntityFactory():base("PPMRoundJobHistoryEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobHistoryEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The round job history entity is created from the given fields, with no extra state
			// set by the factory.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobHistoryEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMRoundJobParameterEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobParameterEntity>
	{
		///<summary>CTor</summary>
		public PPMRoundJobParameterEntityFactory():base("PPMRoundJobParameterEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobParameterEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The class here has to stay the same as the generic argument and EntityType value
			// above, or the framework's type lookup and the actual object will disagree.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobParameterEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMRoundJobScheduleTaskEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobScheduleTaskEntity>
	{
		///<summary>CTor</summary>
		public PPMRoundJobScheduleTaskEntityFactory():base("PPMRoundJobScheduleTaskEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMRoundJobScheduleTaskEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The schedule task entity for round jobs is constructed straight from the provided
			// fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMRoundJobScheduleTaskEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmScheduleTaskCbmThresholdValueEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity>
	{
		///<summary>CTor</summary>
		public PpmScheduleTaskCbmThresholdValueEntityFactory():base("PpmScheduleTaskCbmThresholdValueEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskCbmThresholdValueEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The threshold value entity receives the caller's fields unchanged. This factory
			// performs no value checks.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskCbmThresholdValueEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmScheduleTaskDocumentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity>
	{
		///<summary>CTor</summary>
		public PpmScheduleTaskDocumentEntityFactory():base("PpmScheduleTaskDocumentEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmScheduleTaskDocumentEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The schedule task document entity is built from the given fields only.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmScheduleTaskDocumentEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmscheduleTaskExtraInfoEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity>
	{
		///<summary>CTor</summary>
		public PpmscheduleTaskExtraInfoEntityFactory():base("PpmscheduleTaskExtraInfoEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The lower-case "s" in this name is used the same way in the class, the EntityType
			// member and the name string. All three must change together if one is renamed.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmscheduleTaskExtraInfoEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMSpareSerialNumberDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity>
	{
		///<summary>CTor</summary>
		public PPMSpareSerialNumberDetailEntityFactory():base("PPMSpareSerialNumberDetailEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The serial number detail entity takes the supplied fields as they are.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberDetailEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMSpareSerialNumberHistoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberHistoryEntity>
	{
		///<summary>CTor</summary>
		public PPMSpareSerialNumberHistoryEntityFactory():base("PPMSpareSerialNumberHistoryEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The serial number history entity takes the supplied fields as they are. It must
			// match the generic argument above.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMSpareSerialNumberHistoryEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmSystemAreaEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmSystemAreaEntity>
	{
		///<summary>CTor</summary>
		public PpmSystemAreaEntityFactory():base("PpmSystemAreaEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The system area entity is constructed from the given fields. The name string in the
			// constructor has to match this class.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmSystemAreaEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmSystemAreaRelationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmSystemAreaRelationEntity>
	{
		///<summary>CTor</summary>
		public PpmSystemAreaRelationEntityFactory():base("PpmSystemAreaRelationEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmSystemAreaRelationEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The relation entity is built directly from the fields. The factory adds no relation
			// data of its own.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmSystemAreaRelationEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmTaskCategoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskCategoryEntity>
	{
		///<summary>CTor</summary>
		public PpmTaskCategoryEntityFactory():base("PpmTaskCategoryEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskCategoryEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The task category entity is built from the supplied fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskCategoryEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmTaskIntervalValueEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskIntervalValueEntity>
	{
		///<summary>CTor</summary>
		public PpmTaskIntervalValueEntityFactory():base("PpmTaskIntervalValueEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskIntervalValueEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The interval value entity gets the caller's fields unchanged. Any range checks on
			// intervals are not made here.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskIntervalValueEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmTaskMappedRankEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskMappedRankEntity>
	{
		///<summary>CTor</summary>
		public PpmTaskMappedRankEntityFactory():base("PpmTaskMappedRankEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmTaskMappedRankEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The mapped rank entity is built from the fields. Keep the type in step with the
			// EntityType value above.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmTaskMappedRankEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmVesDepartmentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesDepartmentEntity>
	{
		///<summary>CTor</summary>
		public PpmVesDepartmentEntityFactory():base("PpmVesDepartmentEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesDepartmentEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The department entity is created from the supplied fields only.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesDepartmentEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmVesParticRunTimeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticRunTimeEntity>
	{
		///<summary>CTor</summary>
		public PpmVesParticRunTimeEntityFactory():base("PpmVesParticRunTimeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRunTimeEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// This class uses "RunTime", while the history factory below uses "Runtime". Each name
			// must match its own EntityType member exactly.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticRunTimeEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmVesParticRuntimeHistoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticRuntimeHistoryEntity>
	{
		///<summary>CTor</summary>
		public PpmVesParticRuntimeHistoryEntityFactory():base("PpmVesParticRuntimeHistoryEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// "Runtime" is in lower case here, unlike the class above. The class, EntityType
			// member and name string must all use the same spelling.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticRuntimeHistoryEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmVesParticularRotationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticularRotationEntity>
	{
		///<summary>CTor</summary>
		public PpmVesParticularRotationEntityFactory():base("PpmVesParticularRotationEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticularRotationEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The rotation entity is built directly from the given fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesParticularRotationEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMVesPMSRequestEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMVesPMSRequestEntity>
	{
		///<summary>CTor</summary>
		public PPMVesPMSRequestEntityFactory():base("PPMVesPMSRequestEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesPMSRequestEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The request entity is constructed from the supplied fields. Its type must agree with
			// the generic argument.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMVesPMSRequestEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmVesselJobSupportingNoteEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesselJobSupportingNoteEntity>
	{
		///<summary>CTor</summary>
		public PpmVesselJobSupportingNoteEntityFactory():base("PpmVesselJobSupportingNoteEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesselJobSupportingNoteEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The supporting note entity receives the fields unchanged.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmVesselJobSupportingNoteEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMVesselParticularFuelTypeReadingHistoryEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMVesselParticularFuelTypeReadingHistoryEntity>
	{
		///<summary>CTor</summary>
		public PPMVesselParticularFuelTypeReadingHistoryEntityFactory():base("PPMVesselParticularFuelTypeReadingHistoryEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fuel type reading history entity is built from the given fields. The long name
			// must match exactly across the class, EntityType and name string.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMVesselParticularFuelTypeReadingHistoryEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderAuditLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderAuditLogEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderAuditLogEntityFactory():base("PpmWorkOrderAuditLogEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderAuditLogEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The audit log entity is created from whatever fields are passed in. The factory sets
			// no audit values itself.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderAuditLogEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMWorkOrderBlockDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMWorkOrderBlockDetailEntity>
	{
		///<summary>CTor</summary>
		public PPMWorkOrderBlockDetailEntityFactory():base("PPMWorkOrderBlockDetailEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The block detail entity is built from the supplied fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMWorkOrderBlockDetailEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PPMWorkOrderBlockedInventoryDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMWorkOrderBlockedInventoryDetailEntity>
	{
		///<summary>CTor</summary>
		public PPMWorkOrderBlockedInventoryDetailEntityFactory():base("PPMWorkOrderBlockedInventoryDetailEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The blocked inventory detail entity takes the caller's fields as they are.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMWorkOrderBlockedInventoryDetailEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderConditionEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderConditionEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderConditionEntityFactory():base("PpmWorkOrderConditionEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The condition entity is built directly from the fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderConditionEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderHistoryCbmValueEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryCbmValueEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderHistoryCbmValueEntityFactory():base("PpmWorkOrderHistoryCbmValueEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryCbmValueEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The history measurement value entity is constructed from the supplied fields without
			// checks.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryCbmValueEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderHistoryDocumentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryDocumentEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderHistoryDocumentEntityFactory():base("PpmWorkOrderHistoryDocumentEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryDocumentEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The history document entity is created from the given fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryDocumentEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmworkOrderHistoryExtraInfoEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryExtraInfoEntity>
	{
		///<summary>CTor</summary>
		public PpmworkOrderHistoryExtraInfoEntityFactory():base("PpmworkOrderHistoryExtraInfoEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The lower-case "w" in this name must stay consistent across the class, EntityType
			// member and name string.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryExtraInfoEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderHistoryKeyParamEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryKeyParamEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderHistoryKeyParamEntityFactory():base("PpmWorkOrderHistoryKeyParamEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryKeyParamEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The key parameter history entity takes the fields unchanged.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryKeyParamEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderHistoryLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryLogEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderHistoryLogEntityFactory():base("PpmWorkOrderHistoryLogEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryLogEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The history log entity is built from the supplied fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryLogEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmworkOrderHistoryParameterMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryParameterMappingEntity>
	{
		///<summary>CTor</summary>
		public PpmworkOrderHistoryParameterMappingEntityFactory():base("PpmworkOrderHistoryParameterMappingEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryParameterMappingEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The lower-case "w" here, as in the extra-info factory, has to match the EntityType
			// member exactly.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmworkOrderHistoryParameterMappingEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderHistoryRankEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryRankEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderHistoryRankEntityFactory():base("PpmWorkOrderHistoryRankEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryRankEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The history rank entity is constructed from the given fields.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistoryRankEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderHistorySymptomEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistorySymptomEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderHistorySymptomEntityFactory():base("PpmWorkOrderHistorySymptomEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistorySymptomEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The symptom history entity receives the caller's fields unchanged.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderHistorySymptomEntity(fields);
			return toReturn;
		}
    }

	/// <summary>
	///Creates the appropriate Entity Factory factory instance based o the requested Entity Type.
	/// </summary>
	[Serializable()]
	public class PpmWorkOrderLogEventTypeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderLogEventTypeEntity>
	{
		///<summary>CTor</summary>
		public PpmWorkOrderLogEventTypeEntityFactory():base("PpmWorkOrderLogEventTypeEntity", EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderLogEventTypeEntity, false){ }

 		/// <summary>Creates a new, empty Entity of the specified type, setting the fields.</summary>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The event type entity is built from the supplied fields. Its type must agree with
			// the generic argument and EntityType value.
			IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmWorkOrderLogEventTypeEntity(fields);
			return toReturn;
		}
    }
}
#pragma warning restore
